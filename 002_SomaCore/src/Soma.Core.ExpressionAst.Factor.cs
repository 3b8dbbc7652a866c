/*
 * Provides case tests, case constructors, a debug text view and ordering for the Factor union of
 * the expression syntax tree. Each instance carries an integer case number in _tag, read through
 * Tag. The IsX properties test that number against a fixed value, and the NewX factories together
 * with the Unit and Null properties produce the matching case objects, with Unit and Null served
 * from shared instances. Both CompareTo overloads that do real work order first by tag and only
 * then compare payloads of the same case. They recurse into nested Factor, Expression and Location
 * values with one comparer, so a whole tree is ordered by a single policy.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Soma.Core;
using Microsoft.FSharp.Quotations;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Quotations.ExprShape;
using System;
using Microsoft.FSharp.Text;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Soma.Core
{
    public static partial class ExpressionAst
    {
        public partial class Factor : IEquatable<Factor>, IStructuralEquatable, IComparable<Factor>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// True only for the Int32 case, tag 7. The tag numbers line up with the
            /// CompilationMapping indices on the factories, so a case's Is test, its factory and
            /// its branch in both CompareTo switches must all use the same number.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsInt32
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 7;
                }
            }

            /// <summary>
            /// CompilationMapping marks this as union case 6, the same number IsUInt16 tests for.
            /// Every call allocates a new case object, unlike Unit and Null, which hand out shared
            /// instances.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static Factor NewUInt16(ushort item)
            {
                return new Factor.UInt16(item);
            }

            /// <summary>
            /// Tag 6 also places UInt16 between Int16 (5) and Int32 (7) when values of different
            /// cases are ordered.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsUInt16
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 6;
                }
            }

            /// <summary>
            /// Union case 5. A short value is stored unchanged, and ordering within this case is
            /// plain signed comparison of the stored values.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static Factor NewInt16(short item)
            {
                return new Factor.Int16(item);
            }

            /// <summary>
            /// True only for tag 5. Other integer widths holding the same number are different
            /// cases and never test true here.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsInt16
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 5;
                }
            }

            /// <summary>
            /// Union case 4. It holds a signed byte, so -1 sorts before 0 within this case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static Factor NewSByte(sbyte item)
            {
                return new Factor.SByte(item);
            }

            /// <summary>
            /// True only for tag 4, the SByte case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSByte
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 4;
                }
            }

            /// <summary>
            /// Union case 3. It holds an unsigned byte in the range 0 to 255.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static Factor NewByte(byte item)
            {
                return new Factor.Byte(item);
            }

            /// <summary>
            /// True only for tag 3. A Byte value sorts after every Boolean and before every SByte,
            /// whatever the payloads are.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsByte
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 3;
                }
            }

            /// <summary>
            /// Union case 2, the first case that carries a payload.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static Factor NewBoolean(bool item)
            {
                return new Factor.Boolean(item);
            }

            /// <summary>
            /// True only for tag 2, the Boolean case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsBoolean
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 2;
                }
            }

            /// <summary>
            /// Returns the single shared Unit instance instead of allocating, so every Unit
            /// obtained here is the same reference. Ordering still goes by tag, where Unit (1)
            /// sorts right after Null (0).
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static Factor Unit
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                get
                {
                    return Factor._unique_Unit;
                }
            }

            /// <summary>
            /// True only for tag 1. Because Unit has no payload, any two Unit values compare as
            /// equal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsUnit
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 1;
                }
            }

            /// <summary>
            /// Null is a union case object, not a C# null reference. It has tag 0 and so sorts
            /// before every other case in CompareTo; a real null reference is handled by the
            /// separate null checks there.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static Factor Null
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get
                {
                    return Factor._unique_Null;
                }
            }

            /// <summary>
            /// True only for tag 0, the Null case. A null reference cannot be tested this way,
            /// because reading the property on it throws.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsNull
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 0;
                }
            }

            /// <summary>
            /// This is the case number behind every IsX test and the first step of ordering.
            /// CompareTo reads the _tag field directly for the comparison and switches on this
            /// property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._tag;
                }
            }

            /// <summary>
            /// Builds the debugger's text for this value by running F# structured %A formatting,
            /// with the flags in the format string, over the whole value, nested children included.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                PrintfFormat<FSharpFunc<Factor, string>, Microsoft.FSharp.Core.Unit, string, string> format =
                    new PrintfFormat<FSharpFunc<Factor, string>, Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A");
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Factor, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Orders two Factor values. A null reference sorts before any instance, values of
            /// different cases sort by tag, and values of the same case compare their payloads.
            /// Nested and fallback comparisons use the F# GenericComparer.
            /// </summary>
            public int CompareTo(Factor obj)
            {
                if (this == null)
                    return obj != null ? -1 : 0;
                if (obj == null)
                    return 1;
                // Different cases are ordered by the difference of their tags before any payload
                // is read. For example, Int32 (7) against Boolean (2) gives 5, so Int32 sorts
                // after Boolean; only the sign of the result is meaningful.
                int thisTag = this._tag;
                int otherTag = obj._tag;
                if (thisTag != otherTag)
                    return thisTag - otherTag;
                // This comparer is passed to the float, double and decimal fallbacks and to nested
                // Location, Expression and Factor comparisons, so the whole tree uses one
                // comparison policy.
                IComparer comparer = LanguagePrimitives.GenericComparer;
                switch (this.Tag)
                {
                    // Null and Unit carry no payload, so two values of the same one of these cases
                    // fall through to the final return 0.
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                    {
                        ExpressionAst.Factor.Boolean left = (ExpressionAst.Factor.Boolean)this;
                        ExpressionAst.Factor.Boolean right = (ExpressionAst.Factor.Boolean)obj;
                        // Booleans are mapped to 0 and 1, so false sorts before true.
                        int leftValue = left.item ? 1 : 0;
                        int rightValue = right.item ? 1 : 0;
                        if (leftValue < rightValue)
                            return -1;
                        return leftValue > rightValue ? 1 : 0;
                    }
                    case 3:
                    {
                        ExpressionAst.Factor.Byte left = (ExpressionAst.Factor.Byte)this;
                        ExpressionAst.Factor.Byte right = (ExpressionAst.Factor.Byte)obj;
                        // The integer cases compare with the language operators and always return
                        // exactly -1, 0 or 1. For example, Byte 3 against Byte 200 returns -1.
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 4:
                    {
                        ExpressionAst.Factor.SByte left = (ExpressionAst.Factor.SByte)this;
                        ExpressionAst.Factor.SByte right = (ExpressionAst.Factor.SByte)obj;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 5:
                    {
                        ExpressionAst.Factor.Int16 left = (ExpressionAst.Factor.Int16)this;
                        ExpressionAst.Factor.Int16 right = (ExpressionAst.Factor.Int16)obj;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 6:
                    {
                        ExpressionAst.Factor.UInt16 left = (ExpressionAst.Factor.UInt16)this;
                        ExpressionAst.Factor.UInt16 right = (ExpressionAst.Factor.UInt16)obj;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 7:
                    {
                        ExpressionAst.Factor.Int32 left = (ExpressionAst.Factor.Int32)this;
                        ExpressionAst.Factor.Int32 right = (ExpressionAst.Factor.Int32)obj;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 8:
                    {
                        ExpressionAst.Factor.UInt32 left = (ExpressionAst.Factor.UInt32)this;
                        ExpressionAst.Factor.UInt32 right = (ExpressionAst.Factor.UInt32)obj;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 9:
                    {
                        ExpressionAst.Factor.Int64 left = (ExpressionAst.Factor.Int64)this;
                        ExpressionAst.Factor.Int64 right = (ExpressionAst.Factor.Int64)obj;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 10:
                    {
                        ExpressionAst.Factor.UInt64 left = (ExpressionAst.Factor.UInt64)this;
                        ExpressionAst.Factor.UInt64 right = (ExpressionAst.Factor.UInt64)obj;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 11:
                    {
                        ExpressionAst.Factor.Single left = (ExpressionAst.Factor.Single)this;
                        ExpressionAst.Factor.Single right = (ExpressionAst.Factor.Single)obj;
                        float leftValue = left.item;
                        float rightValue = right.item;
                        // The three direct tests settle every pair of ordered values, for example
                        // 1.5f against 2.0f returns -1 at the first test. All three fail only when
                        // at least one value is NaN, and then the decision passes to the comparer.
                        if (leftValue < rightValue)
                            return -1;
                        if (leftValue > rightValue)
                            return 1;
                        // Equality is tested explicitly, so 0.0f and -0.0f, which compare equal,
                        // return 0 here and never reach the comparer.
                        if (leftValue == rightValue)
                            return 0;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<float>(comparer, leftValue, rightValue);
                    }
                    case 12:
                    {
                        ExpressionAst.Factor.Double left = (ExpressionAst.Factor.Double)this;
                        ExpressionAst.Factor.Double right = (ExpressionAst.Factor.Double)obj;
                        double leftValue = left.item;
                        double rightValue = right.item;
                        // Same pattern as Single: a double NaN is the only input that reaches the
                        // generic comparison below.
                        if (leftValue < rightValue)
                            return -1;
                        if (leftValue > rightValue)
                            return 1;
                        if (leftValue == rightValue)
                            return 0;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, leftValue, rightValue);
                    }
                    case 13:
                    {
                        ExpressionAst.Factor.Decimal left = (ExpressionAst.Factor.Decimal)this;
                        ExpressionAst.Factor.Decimal right = (ExpressionAst.Factor.Decimal)obj;
                        // Decimal has no NaN, so it goes straight to the comparer without the
                        // shortcut tests used for floating point.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<decimal>(comparer, left.item, right.item);
                    }
                    case 14:
                    {
                        ExpressionAst.Factor.String left = (ExpressionAst.Factor.String)this;
                        ExpressionAst.Factor.String right = (ExpressionAst.Factor.String)obj;
                        // Compares strings ordinally by UTF-16 code units, independent of culture.
                        // A null string sorts before any non-null string, two nulls are equal, and
                        // the result is a signed difference rather than strictly -1 or 1.
                        return string.CompareOrdinal(left.item, right.item);
                    }
                    case 15:
                    {
                        ExpressionAst.Factor.Var left = (ExpressionAst.Factor.Var)this;
                        ExpressionAst.Factor.Var right = (ExpressionAst.Factor.Var)obj;
                        // Var compares its string first and returns the ordinal result unchanged.
                        // Only when the strings match does it move on to the Location values.
                        int nameResult = string.CompareOrdinal(left.item1, right.item1);
                        if (nameResult < 0)
                            return nameResult;
                        if (nameResult > 0)
                            return nameResult;
                        Text.Location leftLocation = left.item2;
                        Text.Location rightLocation = right.item2;
                        // The Location comparison receives the same comparer, keeping nested
                        // ordering consistent with this call.
                        return leftLocation.CompareTo(rightLocation, comparer);
                    }
                    case 16:
                    {
                        ExpressionAst.Factor.Parens left = (ExpressionAst.Factor.Parens)this;
                        ExpressionAst.Factor.Parens right = (ExpressionAst.Factor.Parens)obj;
                        ExpressionAst.Expression leftExpression = left.item;
                        ExpressionAst.Expression rightExpression = right.item;
                        // Parens hands the comparison entirely to the wrapped Expression with the
                        // same comparer, so two Parens values order exactly as their contents do.
                        return leftExpression.CompareTo(rightExpression, comparer);
                    }
                    case 17:
                    {
                        ExpressionAst.Factor.Property left = (ExpressionAst.Factor.Property)this;
                        ExpressionAst.Factor.Property right = (ExpressionAst.Factor.Property)obj;
                        ExpressionAst.Factor leftTarget = left.item1;
                        ExpressionAst.Factor rightTarget = right.item1;
                        // Compares the target Factor first through the IComparer overload, so the
                        // child goes through the same tag-then-payload rules. In a chain of nested
                        // Property targets, the deepest target is compared before any of the
                        // strings.
                        int targetResult = leftTarget.CompareTo(rightTarget, comparer);
                        if (targetResult < 0)
                            return targetResult;
                        if (targetResult > 0)
                            return targetResult;
                        // The string is checked only after the targets tie, and the Location only
                        // after the strings also tie; the first nonzero result wins.
                        int nameResult = string.CompareOrdinal(left.item2, right.item2);
                        if (nameResult < 0)
                            return nameResult;
                        if (nameResult > 0)
                            return nameResult;
                        Text.Location leftLocation = left.item3;
                        Text.Location rightLocation = right.item3;
                        return leftLocation.CompareTo(rightLocation, comparer);
                    }
                    case 18:
                    {
                        ExpressionAst.Factor.StaticProperty left = (ExpressionAst.Factor.StaticProperty)this;
                        ExpressionAst.Factor.StaticProperty right = (ExpressionAst.Factor.StaticProperty)obj;
                        // StaticProperty compares its first string, then its second string, both
                        // ordinally, then its Location, and stops at the first difference.
                        int typeResult = string.CompareOrdinal(left.item1, right.item1);
                        if (typeResult < 0)
                            return typeResult;
                        if (typeResult > 0)
                            return typeResult;
                        int nameResult = string.CompareOrdinal(left.item2, right.item2);
                        if (nameResult < 0)
                            return nameResult;
                        if (nameResult > 0)
                            return nameResult;
                        Text.Location leftLocation = left.item3;
                        Text.Location rightLocation = right.item3;
                        return leftLocation.CompareTo(rightLocation, comparer);
                    }
                }
                // Reached by pairs of Null or pairs of Unit, and by any tag that no branch lists;
                // such pairs count as equal.
                return 0;
            }

            /// <summary>
            /// Casts and passes the argument to the typed overload. A null argument becomes a null
            /// Factor and yields 1, and an object of any other type makes the cast throw
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                  return this.CompareTo((Factor)obj);
            }

            /// <summary>
            /// Same ordering as CompareTo(Factor), but every nested and fallback comparison uses
            /// the supplied comparer instead of GenericComparer. The Property branches call this
            /// overload on child factors, and the cast throws for a non-Factor argument.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                Factor factor = (Factor)obj;
                if (this == null)
                    return factor != null ? -1 : 0;
                if (factor == null)
                    return 1;
                // As in the typed overload, cases are ordered by tag difference before any payload
                // is read. For example, String (14) against Var (15) gives -1.
                int thisTag = this._tag;
                int otherTag = factor._tag;
                if (thisTag != otherTag)
                    return thisTag - otherTag;
                switch (this.Tag)
                {
                    // Payload-free cases break out of the switch and return 0 at the end.
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                    {
                        ExpressionAst.Factor.Boolean left = (ExpressionAst.Factor.Boolean)this;
                        ExpressionAst.Factor.Boolean right = (ExpressionAst.Factor.Boolean)factor;
                        // false maps to 0 and true to 1, giving the same order as the typed
                        // overload.
                        int leftValue = left.item ? 1 : 0;
                        int rightValue = right.item ? 1 : 0;
                        if (leftValue < rightValue)
                            return -1;
                        return leftValue > rightValue ? 1 : 0;
                    }
                    case 3:
                    {
                        ExpressionAst.Factor.Byte left = (ExpressionAst.Factor.Byte)this;
                        ExpressionAst.Factor.Byte right = (ExpressionAst.Factor.Byte)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 4:
                    {
                        ExpressionAst.Factor.SByte left = (ExpressionAst.Factor.SByte)this;
                        ExpressionAst.Factor.SByte right = (ExpressionAst.Factor.SByte)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 5:
                    {
                        ExpressionAst.Factor.Int16 left = (ExpressionAst.Factor.Int16)this;
                        ExpressionAst.Factor.Int16 right = (ExpressionAst.Factor.Int16)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 6:
                    {
                        ExpressionAst.Factor.UInt16 left = (ExpressionAst.Factor.UInt16)this;
                        ExpressionAst.Factor.UInt16 right = (ExpressionAst.Factor.UInt16)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 7:
                    {
                        ExpressionAst.Factor.Int32 left = (ExpressionAst.Factor.Int32)this;
                        ExpressionAst.Factor.Int32 right = (ExpressionAst.Factor.Int32)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 8:
                    {
                        ExpressionAst.Factor.UInt32 left = (ExpressionAst.Factor.UInt32)this;
                        ExpressionAst.Factor.UInt32 right = (ExpressionAst.Factor.UInt32)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 9:
                    {
                        ExpressionAst.Factor.Int64 left = (ExpressionAst.Factor.Int64)this;
                        ExpressionAst.Factor.Int64 right = (ExpressionAst.Factor.Int64)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 10:
                    {
                        ExpressionAst.Factor.UInt64 left = (ExpressionAst.Factor.UInt64)this;
                        ExpressionAst.Factor.UInt64 right = (ExpressionAst.Factor.UInt64)factor;
                        if (left.item < right.item)
                            return -1;
                        return left.item > right.item ? 1 : 0;
                    }
                    case 11:
                    {
                        ExpressionAst.Factor.Single left = (ExpressionAst.Factor.Single)this;
                        ExpressionAst.Factor.Single right = (ExpressionAst.Factor.Single)factor;
                        float leftValue = left.item;
                        float rightValue = right.item;
                        // For floats, the supplied comparer is consulted only in the NaN case;
                        // every ordered pair is decided by the three direct tests.
                        if (leftValue < rightValue)
                            return -1;
                        if (leftValue > rightValue)
                            return 1;
                        if (leftValue == rightValue)
                            return 0;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<float>(comp, leftValue, rightValue);
                    }
                    case 12:
                    {
                        ExpressionAst.Factor.Double left = (ExpressionAst.Factor.Double)this;
                        ExpressionAst.Factor.Double right = (ExpressionAst.Factor.Double)factor;
                        double leftValue = left.item;
                        double rightValue = right.item;
                        if (leftValue < rightValue)
                            return -1;
                        if (leftValue > rightValue)
                            return 1;
                        if (leftValue == rightValue)
                            return 0;
                        // The double NaN case is likewise the only one that reaches comp.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, leftValue, rightValue);
                    }
                    case 13:
                    {
                        ExpressionAst.Factor.Decimal left = (ExpressionAst.Factor.Decimal)this;
                        ExpressionAst.Factor.Decimal right = (ExpressionAst.Factor.Decimal)factor;
                        // Decimal comparison always goes through comp, because no shortcut is
                        // taken for it.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<decimal>(comp, left.item, right.item);
                    }
                    case 14:
                    {
                        ExpressionAst.Factor.String left = (ExpressionAst.Factor.String)this;
                        ExpressionAst.Factor.String right = (ExpressionAst.Factor.String)factor;
                        // String ordering ignores comp and stays ordinal whatever comparer is
                        // supplied.
                        return string.CompareOrdinal(left.item, right.item);
                    }
                    case 15:
                    {
                        ExpressionAst.Factor.Var left = (ExpressionAst.Factor.Var)this;
                        ExpressionAst.Factor.Var right = (ExpressionAst.Factor.Var)factor;
                        // Var: the string decides first, and the Location with comp decides only
                        // on a tie.
                        int nameResult = string.CompareOrdinal(left.item1, right.item1);
                        if (nameResult < 0)
                            return nameResult;
                        if (nameResult > 0)
                            return nameResult;
                        Text.Location leftLocation = left.item2;
                        Text.Location rightLocation = right.item2;
                        return leftLocation.CompareTo(rightLocation, comp);
                    }
                    case 16:
                    {
                        ExpressionAst.Factor.Parens left = (ExpressionAst.Factor.Parens)this;
                        ExpressionAst.Factor.Parens right = (ExpressionAst.Factor.Parens)factor;
                        ExpressionAst.Expression leftExpression = left.item;
                        ExpressionAst.Expression rightExpression = right.item;
                        // Recursion into the wrapped Expression carries comp along, so a
                        // caller-supplied policy reaches every nested node.
                        return leftExpression.CompareTo(rightExpression, comp);
                    }
                    case 17:
                    {
                        ExpressionAst.Factor.Property left = (ExpressionAst.Factor.Property)this;
                        ExpressionAst.Factor.Property right = (ExpressionAst.Factor.Property)factor;
                        ExpressionAst.Factor leftTarget = left.item1;
                        ExpressionAst.Factor rightTarget = right.item1;
                        // The child Factor is compared with comp through this same overload before
                        // the string and the Location are looked at.
                        int targetResult = leftTarget.CompareTo(rightTarget, comp);
                        if (targetResult < 0)
                            return targetResult;
                        if (targetResult > 0)
                            return targetResult;
                        int nameResult = string.CompareOrdinal(left.item2, right.item2);
                        if (nameResult < 0)
                            return nameResult;
                        if (nameResult > 0)
                            return nameResult;
                        Text.Location leftLocation = left.item3;
                        Text.Location rightLocation = right.item3;
                        return leftLocation.CompareTo(rightLocation, comp);
                    }
                    case 18:
                    {
                        ExpressionAst.Factor.StaticProperty left = (ExpressionAst.Factor.StaticProperty)this;
                        ExpressionAst.Factor.StaticProperty right = (ExpressionAst.Factor.StaticProperty)factor;
                        // Two ordinal string comparisons, then the Location with comp, matching
                        // the typed overload field for field.
                        int typeResult = string.CompareOrdinal(left.item1, right.item1);
                        if (typeResult < 0)
                            return typeResult;
                        if (typeResult > 0)
                            return typeResult;
                        int nameResult = string.CompareOrdinal(left.item2, right.item2);
                        if (nameResult < 0)
                            return nameResult;
                        if (nameResult > 0)
                            return nameResult;
                        Text.Location leftLocation = left.item3;
                        Text.Location rightLocation = right.item3;
                        return leftLocation.CompareTo(rightLocation, comp);
                    }
                }
                // Only Null or Unit pairs, or tags no branch lists, end here as equal.
                return 0;
            }
        }
    }
}
