/*
 * Gives the Expression node hierarchy of ExpressionAst value equality. Each node kind is a nested
 * subclass that passes a fixed integer tag to the base constructor. Both Equals overloads reject
 * null or mismatched tags first, then switch on the tag to compare that kind's fields in order.
 * The comparer-taking overload hands one IEqualityComparer to every child. The typed overload
 * recurses through itself for child nodes and uses F# generic equality for locations and factor
 * lists. The object override funnels into the typed overload, and node data sits in readonly
 * fields set by internal constructors and exposed through read-only properties.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Soma.Core
{
    public static partial class ExpressionAst
    {
        public abstract partial class Expression : IEquatable<Expression>, IStructuralEquatable, IComparable<Expression>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Structural equality for IStructuralEquatable callers. The comparer comp is passed
            /// unchanged to every field comparison, so nested Expressions, locations and factor
            /// lists are all judged by the same comparer. Returns false for null, a non-Expression,
            /// or an Expression of another kind.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The as cast yields null instead of throwing when obj is some other type, and the
                // next test turns that into false.
                Expression other = obj as Expression;
                // The tag test runs before any cast. For example, an Add (tag 1) compared with a
                // Sub (tag 2) returns false here. Only matching tags let the switch cast other to
                // the same class, which holds only while each class passes its own fixed tag to
                // the base constructor, as Factor, Add and Sub do with 0, 1 and 2.
                if (other == null || _tag != other._tag)
                {
                    return false;
                }
                // Because _tag already matched, x and y in each branch below are always the same
                // case class.
                switch (Tag)
                {
                    // Add compares item1, then item2, then the Location in item3, and && stops at
                    // the first mismatch. Location is part of equality, so Add(a, b, loc1) and
                    // Add(a, b, loc2) are unequal whenever loc1 and loc2 differ under comp, even
                    // with identical operands.
                    case 1:
                        {
                            Add x = (Add)this;
                            Add y = (Add)other;
                            // The child fields are dereferenced directly, so a node built with a
                            // null child throws NullReferenceException here instead of returning
                            // false.
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    // Tags 2 to 11 (Sub through GreaterThanOrEqual) follow the Add pattern
                    // exactly: two operands, then the location.
                    case 2:
                        {
                            Sub x = (Sub)this;
                            Sub y = (Sub)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 3:
                        {
                            Mul x = (Mul)this;
                            Mul y = (Mul)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 4:
                        {
                            Div x = (Div)this;
                            Div y = (Div)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 5:
                        {
                            Mod x = (Mod)this;
                            Mod y = (Mod)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 6:
                        {
                            Equal x = (Equal)this;
                            Equal y = (Equal)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 7:
                        {
                            NotEqual x = (NotEqual)this;
                            NotEqual y = (NotEqual)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 8:
                        {
                            LessThan x = (LessThan)this;
                            LessThan y = (LessThan)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 9:
                        {
                            GreaterThan x = (GreaterThan)this;
                            GreaterThan y = (GreaterThan)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 10:
                        {
                            LessThanOrEqual x = (LessThanOrEqual)this;
                            LessThanOrEqual y = (LessThanOrEqual)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 11:
                        {
                            GreaterThanOrEqual x = (GreaterThanOrEqual)this;
                            GreaterThanOrEqual y = (GreaterThanOrEqual)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 12:
                        {
                            // AndAlso and OrElse (tags 12 and 13) keep the same three-field shape,
                            // so the left operand is compared before the right.
                            AndAlso x = (AndAlso)this;
                            AndAlso y = (AndAlso)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    case 13:
                        {
                            OrElse x = (OrElse)this;
                            OrElse y = (OrElse)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    // Not differs from its neighbours: its item1 is a string compared with ordinal
                    // string.Equals, which treats two nulls as equal and ignores comp. Only item2
                    // and item3 go through the comparer.
                    case 14:
                        {
                            Not x = (Not)this;
                            Not y = (Not)other;
                            return string.Equals(x.item1, y.item1)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    // Application (tag 15) compares its three fields in order, each through comp.
                    case 15:
                        {
                            Application x = (Application)this;
                            Application y = (Application)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    // Tuple (tag 16) has only two fields: a factor list in item1, compared through
                    // comp by the list's structural equality, and its location in item2.
                    case 16:
                        {
                            Tuple x = (Tuple)this;
                            Tuple y = (Tuple)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp);
                        }
                    // In (tag 17) uses the same three-field comparison as the binary operators.
                    case 17:
                        {
                            In x = (In)this;
                            In y = (In)other;
                            return x.item1.Equals((object)y.item1, comp)
                                && x.item2.Equals((object)y.item2, comp)
                                && x.item3.Equals((object)y.item3, comp);
                        }
                    // Any tag outside 1 to 17 lands here and is treated as Factor, which passes
                    // tag 0 to the base. A tag that belongs to no class listed here would
                    // therefore fail this cast with InvalidCastException rather than return false.
                    default:
                        {
                            Factor x = (Factor)this;
                            Factor y = (Factor)other;
                            // A Factor node wraps one ExpressionAst.Factor, so its equality is
                            // that value's equality under comp.
                            return x.item.Equals((object)y.item, comp);
                        }
                }
            }

            /// <summary>
            /// Typed equality, also reached from Equals(object). Unlike the comparer overload,
            /// nested Expressions recurse through this same method. Location and list fields use F#
            /// GenericEqualityERIntrinsic, whose equivalence-relation semantics treat NaN as equal
            /// to itself.
            /// </summary>
            public bool Equals(Expression obj)
            {
                // Same early exits as the comparer overload: null gives false, and mismatched tags
                // give false before any cast.
                if (obj == null || _tag != obj._tag)
                {
                    return false;
                }
                switch (Tag)
                {
                    // In the Add branch, item1 and item2 are Expressions, so Equals(y.item1) binds
                    // to this typed overload and recurses down the tree. item3 is compared with F#
                    // generic equality rather than a direct Equals call.
                    case 1:
                        {
                            Add x = (Add)this;
                            Add y = (Add)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    // Sub through OrElse repeat the Add comparison with the same order, operands
                    // before location.
                    case 2:
                        {
                            Sub x = (Sub)this;
                            Sub y = (Sub)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 3:
                        {
                            Mul x = (Mul)this;
                            Mul y = (Mul)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 4:
                        {
                            Div x = (Div)this;
                            Div y = (Div)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 5:
                        {
                            Mod x = (Mod)this;
                            Mod y = (Mod)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 6:
                        {
                            Equal x = (Equal)this;
                            Equal y = (Equal)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 7:
                        {
                            NotEqual x = (NotEqual)this;
                            NotEqual y = (NotEqual)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 8:
                        {
                            LessThan x = (LessThan)this;
                            LessThan y = (LessThan)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 9:
                        {
                            GreaterThan x = (GreaterThan)this;
                            GreaterThan y = (GreaterThan)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 10:
                        {
                            LessThanOrEqual x = (LessThanOrEqual)this;
                            LessThanOrEqual y = (LessThanOrEqual)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 11:
                        {
                            GreaterThanOrEqual x = (GreaterThanOrEqual)this;
                            GreaterThanOrEqual y = (GreaterThanOrEqual)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 12:
                        {
                            AndAlso x = (AndAlso)this;
                            AndAlso y = (AndAlso)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 13:
                        {
                            OrElse x = (OrElse)this;
                            OrElse y = (OrElse)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    // Not again compares its string item1 with ordinal string.Equals, then its
                    // Expression item2 recursively, then its location.
                    case 14:
                        {
                            Not x = (Not)this;
                            Not y = (Not)obj;
                            return string.Equals(x.item1, y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    case 15:
                        {
                            Application x = (Application)this;
                            Application y = (Application)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    // F# generic equality on FSharpList requires the same length and pairwise
                    // equal elements in order, so the lists [f1; f2] and [f2; f1] are unequal. The
                    // location is checked only after the lists match.
                    case 16:
                        {
                            Tuple x = (Tuple)this;
                            Tuple y = (Tuple)obj;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<ExpressionAst.Factor>>(x.item1, y.item1)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item2, y.item2);
                        }
                    case 17:
                        {
                            In x = (In)this;
                            In y = (In)obj;
                            return x.item1.Equals(y.item1)
                                && x.item2.Equals(y.item2)
                                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(x.item3, y.item3);
                        }
                    // Tag 0, and any tag not listed above, is handled as Factor by comparing the
                    // wrapped value with its own Equals.
                    default:
                        {
                            Factor x = (Factor)this;
                            Factor y = (Factor)obj;
                            return x.item.Equals(y.item);
                        }
                }
            }

            /// <summary>
            /// Sealed, so case classes cannot replace it. Null or any non-Expression gives false;
            /// everything else goes to Equals(Expression).
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                Expression other = obj as Expression;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }

            /// <summary>
            /// Tag 0 case: a leaf that wraps one ExpressionAst.Factor. Inside Expression the name
            /// Factor means this nested class, so the wrapped type has to be written with its
            /// ExpressionAst prefix.
            /// </summary>
            [Serializable]
            public class Factor : Expression
            {
                /// <summary>
                /// The wrapped factor; it is the only thing compared for tag-0 nodes.
                /// </summary>
                internal readonly ExpressionAst.Factor item;

                /// <summary>
                /// The tag 0 passed to base is what both equality switches read, and it routes this
                /// class to their default branch.
                /// </summary>
                internal Factor(ExpressionAst.Factor item) : base(0)
                {
                    this.item = item;
                }

                public ExpressionAst.Factor Item
                {
                    get { return item; }
                }
            }

            /// <summary>
            /// Tag 1 case: a binary node holding two child Expressions and a Text.Location.
            /// </summary>
            [Serializable]
            public class Add : Expression
            {
                /// <summary>
                /// Left and right children. Both Equals overloads dereference them, so they must be
                /// non-null for equality to work.
                /// </summary>
                internal readonly Expression item1;
                internal readonly Expression item2;
                internal readonly Text.Location item3;

                /// <summary>
                /// Passes tag 1, which the equality methods use to pair this class only with other
                /// Add nodes before casting.
                /// </summary>
                internal Add(Expression item1, Expression item2, Text.Location item3) : base(1)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                public Expression Item1
                {
                    get { return item1; }
                }

                public Expression Item2
                {
                    get { return item2; }
                }

                /// <summary>
                /// The node's location. Both Equals overloads compare it, so two Add nodes at
                /// different locations are unequal.
                /// </summary>
                public Text.Location Item3
                {
                    get { return item3; }
                }
            }

            /// <summary>
            /// Tag 2 case with the same three-field layout as Add.
            /// </summary>
            [Serializable]
            public class Sub : Expression
            {
                internal readonly Expression item1;
                internal readonly Expression item2;
                internal readonly Text.Location item3;

                /// <summary>
                /// Tag 2 must stay distinct from every other case's tag, because the equality
                /// switches cast to Sub purely on that value.
                /// </summary>
                internal Sub(Expression item1, Expression item2, Text.Location item3) : base(2)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                public Expression Item1
                {
                    get { return item1; }
                }

                public Expression Item2
                {
                    get { return item2; }
                }

                public Text.Location Item3
                {
                    get { return item3; }
                }
            }

            [Serializable]
            public partial class Mul : Expression
            {
                /// <summary>
                /// Same layout as Add. Equality case 3 reads these fields in order: item1, item2,
                /// then item3.
                /// </summary>
                internal readonly Expression item1;
                internal readonly Expression item2;
                internal readonly Text.Location item3;
            }
        }
    }
}
