/*
 * Represents a literal in a parsed expression, keeping its declared type beside its value, and
 * dispatches to a visitor's VisitConstant with the caller's parameter.
 */
using System;
using System.Linq.Expressions;
using Soma.Utils;


namespace Soma.Expr.Nodes
{
	internal class ConstantNode : ExprNodeBase
	{
		/// <summary>
		/// Kept apart from the value, so a node whose value is null still has a type.
		/// </summary>
		private readonly Type _type;
		private readonly object _value;


		internal ConstantNode(ExprLocation location, string expression, Type type, object value)
			: base(location, expression)
		{
			_type = type;
			_value = value;
		}


		internal Type Type { get { return _type; } }
		internal object Value { get { return _value; } }


		public override TResult Accept<TResult, TParam>(IExprVisitor<TResult, TParam> visitor, TParam param)
		{
			Guard.ArgumentNotNull(visitor, () => visitor);

			return visitor.VisitConstant(this, param);
		}
	}
}
