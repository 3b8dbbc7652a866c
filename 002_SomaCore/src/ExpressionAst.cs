/*
 * Defines an expression tree as an F# discriminated union whose cases are told apart by an integer
 * tag, and gives an ordering between two nodes of the same case. Expression stores the tag once,
 * through its internal constructor. The New* factories build individual cases, and the Is*
 * properties test the tag against each case's fixed number. The ast method reads the left node's
 * Tag and casts both arguments to that case. It then compares their fields in declaration order,
 * child expressions and factors first and the location last, so the first field that differs
 * decides the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Soma.Core
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class ExpressionAst
        {
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class Expression : IEquatable<Expression>, IStructuralEquatable, IComparable<Expression>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// _tag is the case number that the Is* properties and the switch in ast branch on. It
            /// is readonly, so a node never changes case after construction. The shown numbers run
            /// from 0 for Factor up to 17 for In, and they match the UnionCase values on the
            /// factories below.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Tag exposes _tag to code outside the class. ast switches on this value rather than
            /// on the runtime type, so a node's tag and its concrete subclass must agree, or the
            /// casts in ast fail.
            /// </summary>
            public int Tag
            {
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Whatever number a subclass passes here becomes the node's case for good. The
            /// constructor is internal, so only code in this assembly can derive a case from
            /// Expression.
            /// </summary>
            [DebuggerNonUserCode]
            internal Expression(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// NewIn builds the case tagged 17 from a factor, an expression and a location. ast
            /// compares an In node's fields in this same order: the factor first, then the
            /// expression, then the location.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
            public static Expression NewIn(ExpressionAst.Factor item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.In(item1, item2, item3);
            }

            /// <summary>
            /// The debugger attributes hide IsIn and its siblings from variable views and let the
            /// debugger step over them; they do not change behaviour at run time.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIn
            {
                [DebuggerNonUserCode]
                get
                {
                    // Each Is* property is a single comparison of the tag with a constant. It
                    // stays correct only while this constant matches the UnionCase number on the
                    // paired factory, which here is 17 for NewIn.
                    return _tag == 17;
                }
            }

            /// <summary>
            /// NewTuple is the only shown factory whose first field is a list of factors rather
            /// than a single child, and it has no third field. ast therefore compares a tuple in
            /// two steps: the list, then the location.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
            public static Expression NewTuple(FSharpList<ExpressionAst.Factor> item1, Text.Location item2)
            {
                return new Expression.Tuple(item1, item2);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTuple
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 16;
                }
            }

            /// <summary>
            /// NewApplication pairs an expression with a factor, in that order, and adds a
            /// location. ast compares the expression side first, so two applications with different
            /// heads are ordered by their heads whatever their argument factors are.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
            public static Expression NewApplication(ExpressionAst.Expression item1, ExpressionAst.Factor item2, Text.Location item3)
            {
                return new Expression.Application(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsApplication
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 15;
                }
            }

            /// <summary>
            /// NewNot is the only case whose first field is a string. ast orders that string
            /// ordinally before it looks at the operand expression.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
            public static Expression NewNot(string item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.Not(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNot
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 14;
                }
            }

            /// <summary>
            /// NewOrElse, NewAndAlso and the comparison and arithmetic factories below each take
            /// two expressions and a location. In ast they all share one comparison order: left
            /// child, then right child, then location.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
            public static Expression NewOrElse(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.OrElse(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOrElse
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 13;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
            public static Expression NewAndAlso(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.AndAlso(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAndAlso
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 12;
                }
            }

            /// <summary>
            /// The comparison factories from GreaterThanOrEqual down to Equal use tags 11 through
            /// 6. The relative order of these tags never affects ast, because ast only ever
            /// compares two nodes of the same case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
            public static Expression NewGreaterThanOrEqual(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.GreaterThanOrEqual(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGreaterThanOrEqual
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 11;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
            public static Expression NewLessThanOrEqual(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.LessThanOrEqual(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsLessThanOrEqual
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 10;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
            public static Expression NewGreaterThan(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.GreaterThan(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGreaterThan
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 9;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
            public static Expression NewLessThan(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.LessThan(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsLessThan
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 8;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
            public static Expression NewNotEqual(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.NotEqual(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNotEqual
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 7;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static Expression NewEqual(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.Equal(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEqual
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 6;
                }
            }

            /// <summary>
            /// Mod, Div, Mul and Sub take tags 5 down to 2, and Add uses tag 1 in ast. The operand
            /// order given to each factory is the order in which ast later compares the operands.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static Expression NewMod(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.Mod(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsMod
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 5;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static Expression NewDiv(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.Div(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsDiv
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 4;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static Expression NewMul(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.Mul(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsMul
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 3;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static Expression NewSub(ExpressionAst.Expression item1, ExpressionAst.Expression item2, Text.Location item3)
            {
                return new Expression.Sub(item1, item2, item3);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSub
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 2;
                }
            }
        }
    }

    public static partial class ExpressionAst
    {
        /// <summary>
        /// ast orders two nodes of the same case and returns a negative, zero or positive number.
        /// The switch picks the branch from _this alone and then casts obj to that same case. As a
        /// result, an obj of another case raises InvalidCastException, and a null obj passes the
        /// cast but raises NullReferenceException on its first field read.
        /// </summary>
        internal static int ast(Expression _this, Expression obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            // Dispatch uses the integer tag, not a type test, so each branch assumes the tag
            // matches the concrete subclass before it casts.
            switch (_this.Tag)
            {
                // Tag 0 wraps a single factor, so the result is simply the factors' own
                // comparison. There is no location field in this case to break a tie.
                case 0:
                    {
                        Expression.Factor _this2 = (Expression.Factor)_this;
                        Expression.Factor obj2 = (Expression.Factor)obj;
                        // LanguagePrimitives.GenericComparer is the F# structural comparer.
                        // Passing it down makes the nested factor and expression comparisons
                        // structural rather than based on reference identity.
                        IComparer comp = LanguagePrimitives.GenericComparer;
                        Factor item = _this2.item;
                        Factor item2 = obj2.item;
                        return item.CompareTo(item2, comp);
                    }
                // Add shows the pattern that every three-field case follows. Compare the first
                // fields and return at once on a nonzero result. Otherwise compare the second
                // fields, and only when both tie move on to the locations. For example, Add(x, y,
                // l1) against Add(x, z, l2) ties on x, then returns the sign of comparing y with
                // z, and l1 and l2 are never read.
                case 1:
                    {
                        Expression.Add _this3 = (Expression.Add)_this;
                        Expression.Add obj3 = (Expression.Add)obj;
                        IComparer comp2 = LanguagePrimitives.GenericComparer;
                        Expression item3 = _this3.item1;
                        Expression item4 = obj3.item1;
                        // The left operands are compared as whole subtrees. Any difference deep
                        // inside them therefore settles the result before the right operand is
                        // examined.
                        int num = item3.CompareTo(item4, comp2);
                        // Both sign checks return the value unchanged, so callers can receive any
                        // negative or positive integer, not just -1 or 1.
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // This step is reached only when the left operands compare equal.
                        IComparer comp3 = LanguagePrimitives.GenericComparer;
                        Expression item5 = _this3.item2;
                        Expression item6 = obj3.item2;
                        int num2 = item5.CompareTo(item6, comp3);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // The location is the last tiebreaker. Two Add nodes with identical
                        // operands but different source positions still compare unequal, so this
                        // ordering depends on position as well as on structure.
                        IComparer comp4 = LanguagePrimitives.GenericComparer;
                        Text.Location item7 = _this3.item3;
                        Text.Location item8 = obj3.item3;
                        // A zero here means every field matched, so the two Add nodes are equal
                        // under this ordering.
                        return item7.CompareTo(item8, comp4);
                    }
                // Sub, tag 2, follows the Add pattern. Because the left operands are compared
                // first, Sub(a, b) and Sub(b, a) compare unequal whenever a and b differ.
                case 2:
                    {
                        Expression.Sub _this4 = (Expression.Sub)_this;
                        Expression.Sub obj4 = (Expression.Sub)obj;
                        IComparer comp5 = LanguagePrimitives.GenericComparer;
                        Expression item9 = _this4.item1;
                        Expression item10 = obj4.item1;
                        int num3 = item9.CompareTo(item10, comp5);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        IComparer comp6 = LanguagePrimitives.GenericComparer;
                        Expression item11 = _this4.item2;
                        Expression item12 = obj4.item2;
                        int num4 = item11.CompareTo(item12, comp6);
                        if (num4 < 0)
                        {
                            return num4;
                        }
                        if (num4 > 0)
                        {
                            return num4;
                        }
                        IComparer comp7 = LanguagePrimitives.GenericComparer;
                        Text.Location item13 = _this4.item3;
                        Text.Location item14 = obj4.item3;
                        return item13.CompareTo(item14, comp7);
                    }
                // Mul, tag 3, uses the same left, right, location order. Nothing here puts
                // operands into a standard order, so Mul(a, b) and Mul(b, a) are different nodes
                // under this ordering even though the product is the same.
                case 3:
                    {
                        Expression.Mul _this5 = (Expression.Mul)_this;
                        Expression.Mul obj5 = (Expression.Mul)obj;
                        IComparer comp8 = LanguagePrimitives.GenericComparer;
                        Expression item15 = _this5.item1;
                        Expression item16 = obj5.item1;
                        int num5 = item15.CompareTo(item16, comp8);
                        if (num5 < 0)
                        {
                            return num5;
                        }
                        if (num5 > 0)
                        {
                            return num5;
                        }
                        IComparer comp9 = LanguagePrimitives.GenericComparer;
                        Expression item17 = _this5.item2;
                        Expression item18 = obj5.item2;
                        int num6 = item17.CompareTo(item18, comp9);
                        if (num6 < 0)
                        {
                            return num6;
                        }
                        if (num6 > 0)
                        {
                            return num6;
                        }
                        IComparer comp10 = LanguagePrimitives.GenericComparer;
                        Text.Location item19 = _this5.item3;
                        Text.Location item20 = obj5.item3;
                        return item19.CompareTo(item20, comp10);
                    }
                // Div, tag 4, compares field values only. No arithmetic is evaluated, so a right
                // operand that would evaluate to zero is compared like any other expression.
                case 4:
                    {
                        Expression.Div _this6 = (Expression.Div)_this;
                        Expression.Div obj6 = (Expression.Div)obj;
                        IComparer comp11 = LanguagePrimitives.GenericComparer;
                        Expression item21 = _this6.item1;
                        Expression item22 = obj6.item1;
                        int num7 = item21.CompareTo(item22, comp11);
                        if (num7 < 0)
                        {
                            return num7;
                        }
                        if (num7 > 0)
                        {
                            return num7;
                        }
                        IComparer comp12 = LanguagePrimitives.GenericComparer;
                        Expression item23 = _this6.item2;
                        Expression item24 = obj6.item2;
                        int num8 = item23.CompareTo(item24, comp12);
                        if (num8 < 0)
                        {
                            return num8;
                        }
                        if (num8 > 0)
                        {
                            return num8;
                        }
                        IComparer comp13 = LanguagePrimitives.GenericComparer;
                        Text.Location item25 = _this6.item3;
                        Text.Location item26 = obj6.item3;
                        return item25.CompareTo(item26, comp13);
                    }
                // Mod, tag 5, repeats the pattern with its own pair of casts. Each branch names
                // its case's fields directly, so a change to the field layout of any case must be
                // matched in its branch here.
                case 5:
                    {
                        Expression.Mod _this7 = (Expression.Mod)_this;
                        Expression.Mod obj7 = (Expression.Mod)obj;
                        IComparer comp14 = LanguagePrimitives.GenericComparer;
                        Expression item27 = _this7.item1;
                        Expression item28 = obj7.item1;
                        int num9 = item27.CompareTo(item28, comp14);
                        if (num9 < 0)
                        {
                            return num9;
                        }
                        if (num9 > 0)
                        {
                            return num9;
                        }
                        IComparer comp15 = LanguagePrimitives.GenericComparer;
                        Expression item29 = _this7.item2;
                        Expression item30 = obj7.item2;
                        int num10 = item29.CompareTo(item30, comp15);
                        if (num10 < 0)
                        {
                            return num10;
                        }
                        if (num10 > 0)
                        {
                            return num10;
                        }
                        IComparer comp16 = LanguagePrimitives.GenericComparer;
                        Text.Location item31 = _this7.item3;
                        Text.Location item32 = obj7.item3;
                        return item31.CompareTo(item32, comp16);
                    }
                // Equal, tag 6, is compared as syntax, not by meaning. Equal(a, b) and Equal(b, a)
                // are therefore distinct whenever a and b differ.
                case 6:
                    {
                        Expression.Equal _this8 = (Expression.Equal)_this;
                        Expression.Equal obj8 = (Expression.Equal)obj;
                        IComparer comp17 = LanguagePrimitives.GenericComparer;
                        Expression item33 = _this8.item1;
                        Expression item34 = obj8.item1;
                        int num11 = item33.CompareTo(item34, comp17);
                        if (num11 < 0)
                        {
                            return num11;
                        }
                        if (num11 > 0)
                        {
                            return num11;
                        }
                        IComparer comp18 = LanguagePrimitives.GenericComparer;
                        Expression item35 = _this8.item2;
                        Expression item36 = obj8.item2;
                        int num12 = item35.CompareTo(item36, comp18);
                        if (num12 < 0)
                        {
                            return num12;
                        }
                        if (num12 > 0)
                        {
                            return num12;
                        }
                        IComparer comp19 = LanguagePrimitives.GenericComparer;
                        Text.Location item37 = _this8.item3;
                        Text.Location item38 = obj8.item3;
                        return item37.CompareTo(item38, comp19);
                    }
                // NotEqual, tag 7, has its own branch separate from Equal. Because obj is cast to
                // NotEqual here, an Equal node passed as obj throws instead of being compared.
                case 7:
                    {
                        Expression.NotEqual _this9 = (Expression.NotEqual)_this;
                        Expression.NotEqual obj9 = (Expression.NotEqual)obj;
                        IComparer comp20 = LanguagePrimitives.GenericComparer;
                        Expression item39 = _this9.item1;
                        Expression item40 = obj9.item1;
                        int num13 = item39.CompareTo(item40, comp20);
                        if (num13 < 0)
                        {
                            return num13;
                        }
                        if (num13 > 0)
                        {
                            return num13;
                        }
                        IComparer comp21 = LanguagePrimitives.GenericComparer;
                        Expression item41 = _this9.item2;
                        Expression item42 = obj9.item2;
                        int num14 = item41.CompareTo(item42, comp21);
                        if (num14 < 0)
                        {
                            return num14;
                        }
                        if (num14 > 0)
                        {
                            return num14;
                        }
                        IComparer comp22 = LanguagePrimitives.GenericComparer;
                        Text.Location item43 = _this9.item3;
                        Text.Location item44 = obj9.item3;
                        return item43.CompareTo(item44, comp22);
                    }
                // LessThan, tag 8, is not treated as the mirror image of GreaterThan. LessThan(a,
                // b) and GreaterThan(b, a) carry different tags, so this method never compares one
                // with the other.
                case 8:
                    {
                        Expression.LessThan _this10 = (Expression.LessThan)_this;
                        Expression.LessThan obj10 = (Expression.LessThan)obj;
                        IComparer comp23 = LanguagePrimitives.GenericComparer;
                        Expression item45 = _this10.item1;
                        Expression item46 = obj10.item1;
                        int num15 = item45.CompareTo(item46, comp23);
                        if (num15 < 0)
                        {
                            return num15;
                        }
                        if (num15 > 0)
                        {
                            return num15;
                        }
                        IComparer comp24 = LanguagePrimitives.GenericComparer;
                        Expression item47 = _this10.item2;
                        Expression item48 = obj10.item2;
                        int num16 = item47.CompareTo(item48, comp24);
                        if (num16 < 0)
                        {
                            return num16;
                        }
                        if (num16 > 0)
                        {
                            return num16;
                        }
                        IComparer comp25 = LanguagePrimitives.GenericComparer;
                        Text.Location item49 = _this10.item3;
                        Text.Location item50 = obj10.item3;
                        return item49.CompareTo(item50, comp25);
                    }
                // GreaterThan, tag 9, uses the same three steps. A tie on both operands leaves the
                // location to decide.
                case 9:
                    {
                        Expression.GreaterThan _this11 = (Expression.GreaterThan)_this;
                        Expression.GreaterThan obj11 = (Expression.GreaterThan)obj;
                        IComparer comp26 = LanguagePrimitives.GenericComparer;
                        Expression item51 = _this11.item1;
                        Expression item52 = obj11.item1;
                        int num17 = item51.CompareTo(item52, comp26);
                        if (num17 < 0)
                        {
                            return num17;
                        }
                        if (num17 > 0)
                        {
                            return num17;
                        }
                        IComparer comp27 = LanguagePrimitives.GenericComparer;
                        Expression item53 = _this11.item2;
                        Expression item54 = obj11.item2;
                        int num18 = item53.CompareTo(item54, comp27);
                        if (num18 < 0)
                        {
                            return num18;
                        }
                        if (num18 > 0)
                        {
                            return num18;
                        }
                        IComparer comp28 = LanguagePrimitives.GenericComparer;
                        Text.Location item55 = _this11.item3;
                        Text.Location item56 = obj11.item3;
                        return item55.CompareTo(item56, comp28);
                    }
                // LessThanOrEqual, tag 10, has its own branch. It is not rewritten into LessThan
                // or Equal before comparison, so only another LessThanOrEqual node can be compared
                // against it.
                case 10:
                    {
                        Expression.LessThanOrEqual _this12 = (Expression.LessThanOrEqual)_this;
                        Expression.LessThanOrEqual obj12 = (Expression.LessThanOrEqual)obj;
                        IComparer comp29 = LanguagePrimitives.GenericComparer;
                        Expression item57 = _this12.item1;
                        Expression item58 = obj12.item1;
                        int num19 = item57.CompareTo(item58, comp29);
                        if (num19 < 0)
                        {
                            return num19;
                        }
                        if (num19 > 0)
                        {
                            return num19;
                        }
                        IComparer comp30 = LanguagePrimitives.GenericComparer;
                        Expression item59 = _this12.item2;
                        Expression item60 = obj12.item2;
                        int num20 = item59.CompareTo(item60, comp30);
                        if (num20 < 0)
                        {
                            return num20;
                        }
                        if (num20 > 0)
                        {
                            return num20;
                        }
                        IComparer comp31 = LanguagePrimitives.GenericComparer;
                        Text.Location item61 = _this12.item3;
                        Text.Location item62 = obj12.item3;
                        return item61.CompareTo(item62, comp31);
                    }
                // GreaterThanOrEqual, tag 11, follows the same left, right, location sequence as
                // the other comparison operators.
                case 11:
                    {
                        Expression.GreaterThanOrEqual _this13 = (Expression.GreaterThanOrEqual)_this;
                        Expression.GreaterThanOrEqual obj13 = (Expression.GreaterThanOrEqual)obj;
                        IComparer comp32 = LanguagePrimitives.GenericComparer;
                        Expression item63 = _this13.item1;
                        Expression item64 = obj13.item1;
                        int num21 = item63.CompareTo(item64, comp32);
                        if (num21 < 0)
                        {
                            return num21;
                        }
                        if (num21 > 0)
                        {
                            return num21;
                        }
                        IComparer comp33 = LanguagePrimitives.GenericComparer;
                        Expression item65 = _this13.item2;
                        Expression item66 = obj13.item2;
                        int num22 = item65.CompareTo(item66, comp33);
                        if (num22 < 0)
                        {
                            return num22;
                        }
                        if (num22 > 0)
                        {
                            return num22;
                        }
                        IComparer comp34 = LanguagePrimitives.GenericComparer;
                        Text.Location item67 = _this13.item3;
                        Text.Location item68 = obj13.item3;
                        return item67.CompareTo(item68, comp34);
                    }
                // AndAlso, tag 12, involves no short-circuit evaluation here. This is only a
                // structural walk, so the right operands are compared whenever the left ones tie.
                case 12:
                    {
                        Expression.AndAlso _this14 = (Expression.AndAlso)_this;
                        Expression.AndAlso obj14 = (Expression.AndAlso)obj;
                        IComparer comp35 = LanguagePrimitives.GenericComparer;
                        Expression item69 = _this14.item1;
                        Expression item70 = obj14.item1;
                        int num23 = item69.CompareTo(item70, comp35);
                        if (num23 < 0)
                        {
                            return num23;
                        }
                        if (num23 > 0)
                        {
                            return num23;
                        }
                        IComparer comp36 = LanguagePrimitives.GenericComparer;
                        Expression item71 = _this14.item2;
                        Expression item72 = obj14.item2;
                        int num24 = item71.CompareTo(item72, comp36);
                        if (num24 < 0)
                        {
                            return num24;
                        }
                        if (num24 > 0)
                        {
                            return num24;
                        }
                        IComparer comp37 = LanguagePrimitives.GenericComparer;
                        Text.Location item73 = _this14.item3;
                        Text.Location item74 = obj14.item3;
                        return item73.CompareTo(item74, comp37);
                    }
                // OrElse, tag 13, is ordered like AndAlso. Its operands are compared as expression
                // trees, and their logical values are never computed.
                case 13:
                    {
                        Expression.OrElse _this15 = (Expression.OrElse)_this;
                        Expression.OrElse obj15 = (Expression.OrElse)obj;
                        IComparer comp38 = LanguagePrimitives.GenericComparer;
                        Expression item75 = _this15.item1;
                        Expression item76 = obj15.item1;
                        int num25 = item75.CompareTo(item76, comp38);
                        if (num25 < 0)
                        {
                            return num25;
                        }
                        if (num25 > 0)
                        {
                            return num25;
                        }
                        IComparer comp39 = LanguagePrimitives.GenericComparer;
                        Expression item77 = _this15.item2;
                        Expression item78 = obj15.item2;
                        int num26 = item77.CompareTo(item78, comp39);
                        if (num26 < 0)
                        {
                            return num26;
                        }
                        if (num26 > 0)
                        {
                            return num26;
                        }
                        IComparer comp40 = LanguagePrimitives.GenericComparer;
                        Text.Location item79 = _this15.item3;
                        Text.Location item80 = obj15.item3;
                        return item79.CompareTo(item80, comp40);
                    }
                // Not, tag 14, differs from the binary cases because its first field is a string.
                // That string is compared before the operand expression, which in turn comes
                // before the location.
                case 14:
                    {
                        Expression.Not _this16 = (Expression.Not)_this;
                        Expression.Not obj16 = (Expression.Not)obj;
                        IComparer comp41 = LanguagePrimitives.GenericComparer;
                        string item81 = _this16.item1;
                        string item82 = obj16.item1;
                        // CompareOrdinal ranks strings by UTF-16 code units and ignores culture.
                        // For example, "A" (65) sorts before "a" (97). A null string sorts before
                        // any non-null one, and two nulls tie, so the comparison moves on to the
                        // operand.
                        int num27 = string.CompareOrdinal(item81, item82);
                        if (num27 < 0)
                        {
                            return num27;
                        }
                        if (num27 > 0)
                        {
                            return num27;
                        }
                        IComparer comp42 = LanguagePrimitives.GenericComparer;
                        Expression item83 = _this16.item2;
                        Expression item84 = obj16.item2;
                        int num28 = item83.CompareTo(item84, comp42);
                        if (num28 < 0)
                        {
                            return num28;
                        }
                        if (num28 > 0)
                        {
                            return num28;
                        }
                        IComparer comp43 = LanguagePrimitives.GenericComparer;
                        Text.Location item85 = _this16.item3;
                        Text.Location item86 = obj16.item3;
                        return item85.CompareTo(item86, comp43);
                    }
                // Application, tag 15, compares the applied expression first and the argument
                // factor second. So for two applications with the same head, the argument decides,
                // and the location decides only after that.
                case 15:
                    {
                        Expression.Application _this17 = (Expression.Application)_this;
                        Expression.Application obj17 = (Expression.Application)obj;
                        IComparer comp44 = LanguagePrimitives.GenericComparer;
                        Expression item87 = _this17.item1;
                        Expression item88 = obj17.item1;
                        int num29 = item87.CompareTo(item88, comp44);
                        if (num29 < 0)
                        {
                            return num29;
                        }
                        if (num29 > 0)
                        {
                            return num29;
                        }
                        IComparer comp45 = LanguagePrimitives.GenericComparer;
                        Factor item89 = _this17.item2;
                        Factor item90 = obj17.item2;
                        int num30 = item89.CompareTo(item90, comp45);
                        if (num30 < 0)
                        {
                            return num30;
                        }
                        if (num30 > 0)
                        {
                            return num30;
                        }
                        IComparer comp46 = LanguagePrimitives.GenericComparer;
                        Text.Location item91 = _this17.item3;
                        Text.Location item92 = obj17.item3;
                        return item91.CompareTo(item92, comp46);
                    }
                // Tuple, tag 16, has just two fields, so there is no middle step. The factor lists
                // are compared, then the locations.
                case 16:
                    {
                        Expression.Tuple _this18 = (Expression.Tuple)_this;
                        Expression.Tuple obj18 = (Expression.Tuple)obj;
                        IComparer comp47 = LanguagePrimitives.GenericComparer;
                        FSharpList<Factor> item93 = _this18.item1;
                        FSharpList<Factor> item94 = obj18.item1;
                        // F# lists compare element by element with the given comparer. When one
                        // list is a prefix of the other, the shorter list sorts first, so [f1]
                        // comes before [f1; f2].
                        int num31 = item93.CompareTo(item94, comp47);
                        if (num31 < 0)
                        {
                            return num31;
                        }
                        if (num31 > 0)
                        {
                            return num31;
                        }
                        IComparer comp48 = LanguagePrimitives.GenericComparer;
                        Text.Location item95 = _this18.item2;
                        Text.Location item96 = obj18.item2;
                        return item95.CompareTo(item96, comp48);
                    }
                // In, tag 17, starts with its factor, then the expression, then the location. This
                // mirrors the argument order of NewIn.
                case 17:
                    {
                        Expression.In _this19 = (Expression.In)_this;
                        Expression.In obj19 = (Expression.In)obj;
                        IComparer comp49 = LanguagePrimitives.GenericComparer;
                        Factor item97 = _this19.item1;
                        Factor item98 = obj19.item1;
                        int num32 = item97.CompareTo(item98, comp49);
                        if (num32 < 0)
                        {
                            return num32;
                        }
                        if (num32 > 0)
                        {
                            return num32;
                        }
                        IComparer comp50 = LanguagePrimitives.GenericComparer;
                        Expression item99 = _this19.item2;
                        Expression item100 = obj19.item2;
                        int num33 = item99.CompareTo(item100, comp50);
                        if (num33 < 0)
                        {
                            return num33;
                        }
                        if (num33 > 0)
                        {
                            return num33;
                        }
                        IComparer comp51 = LanguagePrimitives.GenericComparer;
                        Text.Location item101 = _this19.item3;
                        Text.Location item102 = obj19.item3;
                        return item101.CompareTo(item102, comp51);
                    }
                // Any tag outside 0 through 17 lands here and is handled exactly like tag 0: both
                // nodes are cast to Factor. A node here whose subclass is not Factor therefore
                // raises InvalidCastException.
                default:
                    {
                        Expression.Factor _this2 = (Expression.Factor)_this;
                        Expression.Factor obj2 = (Expression.Factor)obj;
                        IComparer comp = LanguagePrimitives.GenericComparer;
                        Factor item = _this2.item;
                        Factor item2 = obj2.item;
                        return item.CompareTo(item2, comp);
                    }
            }
        }
    }
}
