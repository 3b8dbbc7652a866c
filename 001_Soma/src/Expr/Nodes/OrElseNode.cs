/*
 * Marks an or-else operator in a parsed expression and, after rejecting a null visitor, dispatches
 * to the visitor's VisitOrElse.
 */
using System.Linq.Expressions;
using Soma.Utils;


namespace Soma.Expr.Nodes
{
	internal class OrElseNode : BinaryNodeBase
	{
		internal OrElseNode(ExprLocation location, string expression)
			: base(location, expression) { }


		public override int Priority
		{
			// Fixed for every instance, whatever the location or expression text.
			get { return 10; }
		}


		public override TResult Accept<TResult, TParam>(IExprVisitor<TResult, TParam> visitor, TParam param)
		{
			Guard.ArgumentNotNull(visitor, () => visitor);

			return visitor.VisitOrElse(this, param);
		}
	}
}
