using System;
using System.Linq.Expressions;

namespace Soma.Data
{
    /// <summary>
    /// The exception the repositories throw. Its message is the resource text formatted with the
    /// arguments, led by the resource key.
    /// </summary>
    public class DataException : Exception
    {
        /// <param name="messageExpression">The resource member, such as () => Resources.SOMA1024.</param>
        /// <param name="args">The arguments of the message.</param>
        public DataException(Expression<Func<string>> messageExpression, params object[] args)
            : base(string.Format("[{0}] {1}",
                ((MemberExpression)messageExpression.Body).Member.Name,
                string.Format(messageExpression.Compile()(), args)))
        {
        }
    }
}
