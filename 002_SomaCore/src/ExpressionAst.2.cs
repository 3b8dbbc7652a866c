/*
 * Supplies the factory, case-test, ordering and hashing members of the Expression union, whose
 * node kinds are told apart by an integer tag from 0 (Factor) to 17 (In). The factories build
 * tag-0 and tag-1 nodes, and the IsFactor and IsAdd tests read the same tag that Tag exposes. Both
 * CompareTo paths order nodes of different kinds by tag difference alone and look at payloads only
 * when the tags match. The IComparer overload walks each case's fields from first to last and
 * stops at the first nonzero result. Hashing seeds with the tag and folds the fields in from last
 * to first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using Microsoft.FSharp;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;


namespace Soma.Core {
  public static partial class ExpressionAst {
    public abstract partial class Expression : IEquatable<Expression>, IStructuralEquatable, IComparable<Expression>, IComparable, IStructuralComparable {
      /// <summary>
      /// Builds the tag-0 node around a single payload, so IsFactor is true for the result and both
      /// CompareTo overloads and GetHashCode handle it in their default branch.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static Expression NewFactor(ExpressionAst.Factor item) {
        return new Factor(item);
      }

      /// <summary>
      /// Builds the tag-1 node from two subexpressions and a location. The location is compared and
      /// hashed like the operands, so two Add nodes with equal operands still compare as different
      /// unless their locations compare equal.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static Expression NewAdd(Expression item1, Expression item2,
          Text.Location item3) {
        return new Add(item1, item2, item3);
      }

      /// <summary>
      /// Tests the stored tag rather than the runtime type, which keeps it consistent with the
      /// switch statements below, where tag 0 selects the Factor branch.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsFactor {
        [DebuggerNonUserCode]
        get {
          return Tag == 0;
        }
      }

      /// <summary>
      /// True only when the tag is 1, the same number the IComparer overload and GetHashCode use to
      /// pick the Add branch.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsAdd {
        [DebuggerNonUserCode]
        get {
          return Tag == 1;
        }
      }

      /// <summary>
      /// Case number of this node, read from _tag. The switches below treat it as 0 for Factor, 1
      /// to 5 for the arithmetic cases, 6 to 11 for the comparisons, 12 and 13 for AndAlso and
      /// OrElse, 14 for Not, 15 for Application, 16 for Tuple and 17 for In.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag {
        [DebuggerNonUserCode]
        get {
          return _tag;
        }
      }
      /// <summary>
      /// Text shown for this node in a debugger: the node is formatted with F# printf's %A
      /// structured specifier, using the flags and precision in the format string, and the
      /// formatted string is returned.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Expression, string>>(new PrintfFormat<FSharpFunc<Expression, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
      }
      /// <summary>
      /// Orders nodes of different kinds by case number alone, so a Factor (tag 0) against an Add
      /// (tag 1) gives 0 - 1 = -1 and the Factor sorts first. Only nodes with the same tag go to
      /// ExpressionAst.ast, with a null comparer. A null argument sorts before any node, so it
      /// yields 1 here.
      /// </summary>
      public int CompareTo(Expression obj) {
        if ((object)(this) == null) {
          return ((object)(obj) == null) ? 0 : -1;
        }
        else if ((object)(obj) == null) {
          return 1;
        }
        else {
          // Both tags are read straight from the field so the kind check needs no type tests.
          int tag1 = this._tag;
          int tag2 = obj._tag;

          return (tag1 == tag2) ? ExpressionAst.ast(this, obj, null) : tag1 - tag2;
        }
      }
      /// <summary>
      /// The cast throws InvalidCastException for an argument that is not an Expression. A null
      /// argument casts to null and gets 1 from the overload above.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((Expression)obj);
      }
      /// <summary>
      /// Structural ordering that passes comp down to every field comparison, so a caller's
      /// comparer governs how nested subexpressions and locations are ordered. Nodes of different
      /// kinds fall through to the tag difference at the end, e.g. Not (14) against Tuple (16)
      /// gives -2.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        Expression other = (Expression)obj;
        if ((object)(this) == null) {
          return ((object)(other) == null) ? 0 : -1;
        }
        else if ((object)(other) == null) {
          return 1;
        }
        else {
          int thisTag = this._tag;
          int otherTag = other._tag;
          // Tags are equal here, so the casts in each branch match the runtime case of both nodes.
          // Unequal tags skip the switch and return thisTag - otherTag.
          if (thisTag == otherTag)
            switch (Tag) {
              // Tag 0 lands here. Any tag not listed in the numbered cases would also be cast to
              // Factor in this branch. The single payload's own structural CompareTo decides the
              // order.
              default: {
                  Factor left = (Factor)this;
                  Factor right = (Factor)other;
                  return left.item.CompareTo(right.item, comp);
                }
              // Binary nodes compare item1, then item2, then item3, the location, and return the
              // first nonzero result. For example, if the left operands differ, the right operands
              // and locations are never examined, so position only breaks ties between otherwise
              // equal trees.
              case 1: {
                  Add left = (Add)this;
                  Add right = (Add)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // Same three-step, first-difference-wins order as Add. The per-case code repeats it
              // rather than sharing a helper because each branch needs its own cast.
              case 2: {
                  Sub left = (Sub)this;
                  Sub right = (Sub)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // Mul follows the identical item1, item2, item3 ordering, and a nonzero result from
              // a nested subexpression is returned unchanged.
              case 3: {
                  Mul left = (Mul)this;
                  Mul right = (Mul)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // Div ordering; its two operands compare as subexpressions before its location.
              case 4: {
                  Div left = (Div)this;
                  Div right = (Div)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // Mod ordering; operands come first and the location breaks a tie.
              case 5: {
                  Mod left = (Mod)this;
                  Mod right = (Mod)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // The comparison cases from Equal through GreaterThanOrEqual (tags 6 to 11) use the
              // same three-field order as the arithmetic cases.
              case 6: {
                  Equal left = (Equal)this;
                  Equal right = (Equal)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // NotEqual ordering, same three fields in the same order.
              case 7: {
                  NotEqual left = (NotEqual)this;
                  NotEqual right = (NotEqual)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // LessThan ordering; two nodes with equal operands but different positions are
              // ordered by their locations.
              case 8: {
                  LessThan left = (LessThan)this;
                  LessThan right = (LessThan)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // GreaterThan ordering, identical in shape to LessThan; the two kinds never meet
              // here because their tags differ.
              case 9: {
                  GreaterThan left = (GreaterThan)this;
                  GreaterThan right = (GreaterThan)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // LessThanOrEqual ordering over operands, then location.
              case 10: {
                  LessThanOrEqual left = (LessThanOrEqual)this;
                  LessThanOrEqual right = (LessThanOrEqual)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // GreaterThanOrEqual ordering over operands, then location.
              case 11: {
                  GreaterThanOrEqual left = (GreaterThanOrEqual)this;
                  GreaterThanOrEqual right = (GreaterThanOrEqual)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // AndAlso, tag 12, compares its two sides and then its location.
              case 12: {
                  AndAlso left = (AndAlso)this;
                  AndAlso right = (AndAlso)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // OrElse, tag 13, compares its two sides and then its location.
              case 13: {
                  OrElse left = (OrElse)this;
                  OrElse right = (OrElse)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // Not differs from the other cases: its first field is a string, ordered by
              // CompareOrdinal rather than through comp.
              case 14: {
                  Not left = (Not)this;
                  Not right = (Not)other;
                  // Ordinal comparison compares character codes without culture rules, so "B"
                  // sorts before "a". A null string sorts before any non-null string, and two
                  // nulls compare equal and move on to item2.
                  int result = string.CompareOrdinal(left.item1, right.item1);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // Application compares item1, item2 and item3 through comp, stopping at the first
              // difference.
              case 15: {
                  Application left = (Application)this;
                  Application right = (Application)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
              // Tuple carries only two fields, so its ordering ends with item2 and has no third
              // tie-breaker.
              case 16: {
                  Tuple left = (Tuple)this;
                  Tuple right = (Tuple)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    return left.item2.CompareTo(right.item2, comp);
                  }
                }
              // In, tag 17, is the highest tag, so against any other kind it sorts last under the
              // tag difference; among In nodes the three fields decide.
              case 17: {
                  In left = (In)this;
                  In right = (In)other;
                  int result = left.item1.CompareTo(right.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  else if (result > 0) {
                    return result;
                  }
                  else {
                    result = left.item2.CompareTo(right.item2, comp);
                    if (result < 0) {
                      return result;
                    }
                    else if (result > 0) {
                      return result;
                    }
                    else {
                      return left.item3.CompareTo(right.item3, comp);
                    }
                  }
                }
            }
          else
            return thisTag - otherTag;
        }
      }

      /// <summary>
      /// Hashes by seeding with the tag and folding each field in with the step num = -1640531527 +
      /// (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)). comp supplies the hashes of nested
      /// subexpressions and locations, so it should agree with the comparer used for equality.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if ((object)(this) == null) {
          return 0;
        }
        else {
          // This starting value is overwritten by the tag seed in every branch before it is used.
          int num = 0;
          switch (Tag) {
            default: {
                Factor node = (Factor)this;
                // The seed is the tag, so nodes of different kinds with equal field hashes still
                // tend to differ.
                num = 0;
                // With seed 0 both shift terms are 0, so a payload hash of 5 gives -1640531527 + 5
                // = -1640531522. The additions are on int; in an unchecked context they wrap
                // around instead of throwing.
                num = -1640531527 + (node.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 1: {
                Add node = (Add)this;
                num = 1;
                // Fields fold from last to first: item3, the location, goes in first and item1
                // last. With seed 1 the shift term is (1 << 6) + (1 >> 2) = 64 + 0, so this step
                // yields -1640531527 + hash(item3) + 64.
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                // Each step mixes the running value into the next through the left and right
                // shifts, so swapping item1 and item2 generally changes the hash.
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 2: {
                Sub node = (Sub)this;
                // Tag 2 seed; the fold order matches Add, so Add and Sub with identical fields
                // differ only through the seed.
                num = 2;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 3: {
                Mul node = (Mul)this;
                num = 3;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 4: {
                Div node = (Div)this;
                // Div uses seed 4 with the same three-field fold.
                num = 4;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 5: {
                Mod node = (Mod)this;
                num = 5;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 6: {
                Equal node = (Equal)this;
                // Equal uses seed 6. The comparison and logical cases through tag 13 repeat the
                // same three-field fold with their own tag as seed.
                num = 6;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 7: {
                NotEqual node = (NotEqual)this;
                num = 7;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 8: {
                LessThan node = (LessThan)this;
                // LessThan seeds with 8 and folds location, right, then left.
                num = 8;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 9: {
                GreaterThan node = (GreaterThan)this;
                num = 9;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 10: {
                LessThanOrEqual node = (LessThanOrEqual)this;
                // LessThanOrEqual seeds with 10 and folds its three fields in reverse.
                num = 10;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 11: {
                GreaterThanOrEqual node = (GreaterThanOrEqual)this;
                num = 11;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 12: {
                AndAlso node = (AndAlso)this;
                // AndAlso seeds with 12 and folds its three fields in reverse.
                num = 12;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 13: {
                OrElse node = (OrElse)this;
                num = 13;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 14: {
                Not node = (Not)this;
                // Not seeds with 14. Its location and second field go through comp as usual.
                num = 14;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                // The string field is folded in last, like item1 in the other cases.
                string name = node.item1;
                // The string is hashed with its own GetHashCode rather than comp, and a null
                // string contributes 0. This parallels the ordinal comparison used for it in
                // CompareTo.
                num = -1640531527 + (((name == null) ? 0 : name.GetHashCode()) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 15: {
                Application node = (Application)this;
                // Application seeds with 15 and folds its three fields in reverse.
                num = 15;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 16: {
                Tuple node = (Tuple)this;
                // Tuple seeds with 16 and folds only its two fields: item2 first, then item1.
                num = 16;
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
            case 17: {
                In node = (In)this;
                // In seeds with 17, the last case, and folds location, item2, then item1.
                num = 17;
                num = -1640531527 + (node.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (node.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
              }
          }
        }
      }
      /// <summary>
      /// Hashes through F#'s generic equality comparer, so nested fields are hashed with F#
      /// structural rules rather than reference identity.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
    }
  }
}
