using System;
using System.Linq.Expressions;

namespace Soma.Utils
{
    /// <summary>
    /// Argument checks.
    /// </summary>
    public static class Contract
    {
        /// <summary>
        /// Throws <see cref="ArgumentNullException" /> when the value is null.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        /// <param name="value">The argument.</param>
        /// <param name="argumentExpression">The expression that names the argument, such as () => value.</param>
        public static void ArgumentNotNull<T>(T value, Expression<Func<T>> argumentExpression)
        {
            if (value == null)
            {
                throw new ArgumentNullException(((MemberExpression)argumentExpression.Body).Member.Name);
            }
        }
    }
}
