/*
 * Gives SqlAst.Node, a tagged SQL syntax node, structural ordering and hashing that take an
 * external IComparer or IEqualityComparer. Both methods read the integer tag and cast the node to
 * the case class it selects, such as From, Where, Literal or IfBlock. They then walk that case's
 * fields: CompareTo goes forward from item1 and stops at the first nonzero result. GetHashCode
 * mixes the fields in reverse, starting from the tag value. Child nodes, node lists, statements,
 * locations and directive comments get the same comparer, so a whole tree is ordered or hashed
 * under one comparer.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Soma.Core
{
  public static partial class SqlAst
  {
    public abstract partial class Node : IEquatable<SqlAst.Node>, IComparable<SqlAst.Node>, IComparable, IStructuralEquatable, IStructuralComparable
    {
      /// <summary>
      /// Orders two nodes first by case tag, then field by field within the same case. The result
      /// is negative, zero or positive, as IComparer requires. The comp argument is passed down to
      /// every nested CompareTo, so child nodes and lists follow the caller's comparer rather than
      /// a default one.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // The cast happens before any null check, so a null obj gives a null _other. A non-Node
        // obj makes this cast throw InvalidCastException.
        SqlAst.Node _other = (SqlAst.Node) obj;
        if (this != null)
        {
          // A null argument falls through to the return of 1 further down, so any node sorts after
          // null.
          if ((SqlAst.Node) obj != null)
          {
            // Both tags are read up front. Matching tags lead to field comparison. Differing tags
            // skip the switch and are ordered by their difference.
            int num = this._tag;
            int num2 = _other._tag;
            if (num == num2)
            {
              // Tag and class always agree, so each case can cast both this and _other to the same
              // class without a type check.
              switch (this.Tag)
              {
              // From holds a string, a child value with its own comparer-aware CompareTo, and a
              // Text.Location, compared in that order.
              case 1:
                {
                  Node.From from = (Node.From)this;
                  Node.From from2 = (Node.From)_other;
                  // Ordinal comparison goes by UTF-16 code units and ignores culture. For example,
                  // "FROM" sorts before "from", because 'F' (70) is less than 'f' (102).
                  int num3 = System.String.CompareOrdinal(from.item1, from2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  // This point is reached only when the first strings are equal, so the second
                  // field breaks the tie.
                  int num8 = from.item2.CompareTo(from2.item2, comp);
                  if (num8 < 0)
                  {
                    return num8;
                  }
                  if (num8 > 0)
                  {
                    return num8;
                  }
                  // The location is compared last, so two clauses with the same text and content
                  // still get a stable order by where they were parsed.
                  Text.Location location3 = from.item3;
                  Text.Location location4 = from2.item3;
                  return location3.CompareTo(location4, comp);
                }
              // Where, Having, GroupBy, OrderBy and ForUpdate repeat the From pattern: a string,
              // then the second field, then the location.
              case 2:
                {
                  Node.Where where = (Node.Where)this;
                  Node.Where where2 = (Node.Where)_other;
                  int num3 = System.String.CompareOrdinal(where.item1, where2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  int num10 = where.item2.CompareTo(where2.item2, comp);
                  if (num10 < 0)
                  {
                    return num10;
                  }
                  if (num10 > 0)
                  {
                    return num10;
                  }
                  Text.Location location5 = where.item3;
                  Text.Location location6 = where2.item3;
                  return location5.CompareTo(location6, comp);
                }
              // Having uses the same three-step comparison as Where.
              case 3:
                {
                  Node.Having having = (Node.Having)this;
                  Node.Having having2 = (Node.Having)_other;
                  int num3 = System.String.CompareOrdinal(having.item1, having2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  int num12 = having.item2.CompareTo(having2.item2, comp);
                  if (num12 < 0)
                  {
                    return num12;
                  }
                  if (num12 > 0)
                  {
                    return num12;
                  }
                  Text.Location location7 = having.item3;
                  Text.Location location8 = having2.item3;
                  return location7.CompareTo(location8, comp);
                }
              // GroupBy uses the same three-step comparison.
              case 4:
                {
                  Node.GroupBy by = (Node.GroupBy)this;
                  Node.GroupBy by2 = (Node.GroupBy)_other;
                  int num3 = System.String.CompareOrdinal(by.item1, by2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  int num14 = by.item2.CompareTo(by2.item2, comp);
                  if (num14 < 0)
                  {
                    return num14;
                  }
                  if (num14 > 0)
                  {
                    return num14;
                  }
                  Text.Location location9 = by.item3;
                  Text.Location location10 = by2.item3;
                  return location9.CompareTo(location10, comp);
                }
              // OrderBy uses the same three-step comparison.
              case 5:
                {
                  Node.OrderBy by5 = (Node.OrderBy)this;
                  Node.OrderBy by6 = (Node.OrderBy)_other;
                  int num3 = System.String.CompareOrdinal(by5.item1, by6.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  int num16 = by5.item2.CompareTo(by6.item2, comp);
                  if (num16 < 0)
                  {
                    return num16;
                  }
                  if (num16 > 0)
                  {
                    return num16;
                  }
                  Text.Location location11 = by5.item3;
                  Text.Location location12 = by6.item3;
                  return location11.CompareTo(location12, comp);
                }
              // ForUpdate uses the same three-step comparison.
              case 6:
                {
                  Node.ForUpdate update = (Node.ForUpdate)this;
                  Node.ForUpdate update2 = (Node.ForUpdate)_other;
                  int num3 = System.String.CompareOrdinal(update.item1, update2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  int num18 = update.item2.CompareTo(update2.item2, comp);
                  if (num18 < 0)
                  {
                    return num18;
                  }
                  if (num18 > 0)
                  {
                    return num18;
                  }
                  Text.Location location13 = update.item3;
                  Text.Location location14 = update2.item3;
                  return location13.CompareTo(location14, comp);
                }
              // And carries a string and a list of child nodes, but no location, so only these two
              // fields decide the order.
              case 7:
                {
                  Node.And and = (Node.And)this;
                  Node.And and2 = (Node.And)_other;
                  int num3 = System.String.CompareOrdinal(and.item1, and2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  // FSharpList comparison walks both lists element by element and recurses into
                  // each Node's CompareTo with the same comp. A list that is a prefix of the other
                  // sorts first.
                  FSharpList<Node> item = and.item2;
                  FSharpList<Node> list2 = and2.item2;
                  return item.CompareTo(list2, comp);
                }
              // Or is ordered the same way as And: the string first, then the child node list.
              case 8:
                {
                  Node.Or or = (Node.Or)this;
                  Node.Or or2 = (Node.Or)_other;
                  int num3 = System.String.CompareOrdinal(or.item1, or2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  FSharpList<Node> item = or.item2;
                  FSharpList<Node> list2 = or2.item2;
                  return item.CompareTo(list2, comp);
                }
              // Parens holds only a Statement, so the order rests wholly on that statement's
              // CompareTo.
              case 9:
                {
                  Node.Parens parens = (Node.Parens)this;
                  Node.Parens parens2 = (Node.Parens)_other;
                  Statement statement = parens.item;
                  Statement statement2 = parens2.item;
                  return statement.CompareTo(statement2, comp);
                }
              // IfBlock compares the opening if-comment, then the elif list, then the optional
              // else, then the body nodes. Each step decides only when every earlier one is equal.
              case 10:
                {
                  Node.IfBlock block = (Node.IfBlock)this;
                  Node.IfBlock block2 = (Node.IfBlock)_other;
                  IfComment comment = block.item1;
                  IfComment comment2 = block2.item1;
                  int num3 = comment.CompareTo(comment2, comp);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  FSharpList<ElifComment> list = block.item2;
                  FSharpList<ElifComment> list4 = block2.item2;
                  // The elif lists are compared element by element. An IfBlock with fewer elif
                  // comments that match as a prefix sorts first.
                  int num6 = list.CompareTo(list4, comp);
                  if (num6 < 0)
                  {
                    return num6;
                  }
                  if (num6 > 0)
                  {
                    return num6;
                  }
                  // The else part is an F# option, where None is represented as null. It is
                  // compared through the F# generic comparison helper, which handles the None
                  // case, instead of calling CompareTo on it directly.
                  int num19 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<ElseComment>>(comp, block.item3, block2.item3);
                  if (num19 < 0)
                  {
                    return num19;
                  }
                  if (num19 > 0)
                  {
                    return num19;
                  }
                  // The body node list is the final tiebreaker and may recurse into nested blocks.
                  FSharpList<Node> item = block.item4;
                  FSharpList<Node> list2 = block2.item4;
                  return item.CompareTo(list2, comp);
                }
              // ForBlock is ordered by its for-comment, then by its list of body nodes.
              case 11:
                {
                  Node.ForBlock block5 = (Node.ForBlock)this;
                  Node.ForBlock block6 = (Node.ForBlock)_other;
                  ForComment comment3 = block5.item1;
                  ForComment comment4 = block6.item1;
                  int num3 = comment3.CompareTo(comment4, comp);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  FSharpList<Node> item = block5.item2;
                  FSharpList<Node> list2 = block6.item2;
                  return item.CompareTo(list2, comp);
                }
              // Literal, Whitespaces, Newline, Word, Other, BlockComment and LineComment each
              // carry a single string, so one ordinal comparison decides their order.
              case 12:
                {
                  Node.Literal literal = (Node.Literal)this;
                  Node.Literal literal2 = (Node.Literal)_other;
                  return System.String.CompareOrdinal(literal.item, literal2.item);
                }
              // Whitespaces compares its single string ordinally, so a space (32) sorts after a
              // tab (9).
              case 13:
                {
                  Node.Whitespaces whitespaces = (Node.Whitespaces)this;
                  Node.Whitespaces whitespaces2 = (Node.Whitespaces)_other;
                  return System.String.CompareOrdinal(whitespaces.item, whitespaces2.item);
                }
              case 14:
                {
                  Node.Newline newline = (Node.Newline)this;
                  Node.Newline newline2 = (Node.Newline)_other;
                  // Newline text is compared ordinally too, so "\r\n" (13) sorts after "\n" (10).
                  return System.String.CompareOrdinal(newline.item, newline2.item);
                }
              case 15:
                {
                  Node.Word word = (Node.Word)this;
                  Node.Word word2 = (Node.Word)_other;
                  return System.String.CompareOrdinal(word.item, word2.item);
                }
              case 16:
                {
                  Node.Other other = (Node.Other)this;
                  Node.Other other2 = (Node.Other)_other;
                  return System.String.CompareOrdinal(other.item, other2.item);
                }
              case 17:
                {
                  Node.BlockComment comment5 = (Node.BlockComment)this;
                  Node.BlockComment comment6 = (Node.BlockComment)_other;
                  return System.String.CompareOrdinal(comment5.item, comment6.item);
                }
              case 18:
                {
                  Node.LineComment comment7 = (Node.LineComment)this;
                  Node.LineComment comment8 = (Node.LineComment)_other;
                  return System.String.CompareOrdinal(comment7.item, comment8.item);
                }
              // BindVarComment compares its string, then a nested Node through this same method,
              // then its location.
              case 19:
                {
                  Node.BindVarComment comment9 = (Node.BindVarComment)this;
                  Node.BindVarComment comment10 = (Node.BindVarComment)_other;
                  int num3 = System.String.CompareOrdinal(comment9.item1, comment10.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  // The second field is a Node, so this call recurses into Node.CompareTo with the
                  // same comp.
                  Node node = comment9.item2;
                  Node node2 = comment10.item2;
                  int num19 = node.CompareTo(node2, comp);
                  if (num19 < 0)
                  {
                    return num19;
                  }
                  if (num19 > 0)
                  {
                    return num19;
                  }
                  Text.Location location15 = comment9.item3;
                  Text.Location location16 = comment10.item3;
                  return location15.CompareTo(location16, comp);
                }
              // BindVarsComment follows exactly the BindVarComment order: string, nested node,
              // location.
              case 20:
                {
                  Node.BindVarsComment comment11 = (Node.BindVarsComment)this;
                  Node.BindVarsComment comment12 = (Node.BindVarsComment)_other;
                  int num3 = System.String.CompareOrdinal(comment11.item1, comment12.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  Node node = comment11.item2;
                  Node node2 = comment12.item2;
                  int num19 = node.CompareTo(node2, comp);
                  if (num19 < 0)
                  {
                    return num19;
                  }
                  if (num19 > 0)
                  {
                    return num19;
                  }
                  Text.Location location17 = comment11.item3;
                  Text.Location location18 = comment12.item3;
                  return location17.CompareTo(location18, comp);
                }
              // EmbeddedVarComment holds only a string and a location, and compares them in that
              // order.
              case 21:
                {
                  Node.EmbeddedVarComment comment13 = (Node.EmbeddedVarComment)this;
                  Node.EmbeddedVarComment comment14 = (Node.EmbeddedVarComment)_other;
                  int num3 = System.String.CompareOrdinal(comment13.item1, comment14.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  Text.Location location19 = comment13.item2;
                  Text.Location location20 = comment14.item2;
                  return location19.CompareTo(location20, comp);
                }
              // Tag 0 is the Select case, handled by the default branch. It compares its string,
              // then its child node list, then its location.
              case 0:
              default:
                {
                  Node.Select o = (Node.Select)this;
                  Node.Select o2 = (Node.Select)_other;
                  int num3 = System.String.CompareOrdinal(o.item1, o2.item1);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  if (num3 > 0)
                  {
                    return num3;
                  }
                  FSharpList<Node> item = o.item2;
                  FSharpList<Node> list2 = o2.item2;
                  int num6 = item.CompareTo(list2, comp);
                  if (num6 < 0)
                  {
                    return num6;
                  }
                  if (num6 > 0)
                  {
                    return num6;
                  }
                  Text.Location location = o.item3;
                  Text.Location location2 = o2.item3;
                  return location.CompareTo(location2, comp);
                }
              }
            }
            // Different tags are ordered by their numeric difference. For example, a Where (tag 2)
            // against a Literal (tag 12) gives 2 - 12 = -10, so every Where sorts before every
            // Literal, whatever their contents.
            return (num - num2);
          }
          return 1;
        }
        if ((SqlAst.Node) obj != null)
        {
          return -1;
        }
        return 0;
      }
      /// <summary>
      /// Builds a structural hash from the tag and the case's fields, passing comp to every nested
      /// hash. Two nodes that CompareTo rates as equal then hash the same under the same comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          // The accumulator starts at zero, but each case overwrites it at once with its own tag.
          // Two cases with identical field values therefore still begin from different seeds.
          int num = 0;
          switch (this.Tag)
          {
          case 1:
            {
              Node.From from = (Node.From)this;
              // Seeding with the tag means a From and a Where holding the same fields get
              // different hashes.
              num = 1;
              // Each mixing step adds the field's hash and a shifted copy of the accumulator, (num
              // << 6) + (num >> 2), to a fixed constant. Fields are mixed from the last one back
              // to the first, the reverse of the comparison order. Overflow wraps silently,
              // because the arithmetic runs in an unchecked int context.
              num = -1640531527 + (from.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (from.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = from.item1;
              // A null string adds 0 instead of throwing, so a node with a null text field can
              // still be hashed.
              int num3 = (str != null) ? str.GetHashCode() : 0;
              // The first string field is mixed in last. Its hash uses string.GetHashCode and not
              // comp, so string hashing does not follow the supplied comparer.
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 2:
            {
              Node.Where where = (Node.Where)this;
              num = 2;
              num = -1640531527 + (where.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (where.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = where.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 3:
            {
              Node.Having having = (Node.Having)this;
              num = 3;
              num = -1640531527 + (having.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (having.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = having.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 4:
            {
              Node.GroupBy @by = (Node.GroupBy)this;
              num = 4;
              num = -1640531527 + (by.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (by.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = by.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 5:
            {
              Node.OrderBy by2 = (Node.OrderBy)this;
              num = 5;
              num = -1640531527 + (by2.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (by2.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = by2.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 6:
            {
              Node.ForUpdate update = (Node.ForUpdate)this;
              num = 6;
              num = -1640531527 + (update.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (update.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = update.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          // And and Or have no location field, so only the child list and the string are mixed, in
          // that order.
          case 7:
            {
              Node.And and = (Node.And)this;
              num = 7;
              num = -1640531527 + (and.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = and.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 8:
            {
              Node.Or or = (Node.Or)this;
              num = 8;
              num = -1640531527 + (or.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = or.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          // Parens mixes only its inner statement's hash onto the seed 9. With tag 9, the shift
          // term is (9 << 6) + (9 >> 2) = 576 + 2 = 578.
          case 9:
            {
              Node.Parens parens = (Node.Parens)this;
              num = 9;
              num = -1640531527 + (parens.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              return num;
            }
          // IfBlock mixes the body list, then the optional else, then the elif list, then the
          // if-comment. This is the reverse of its comparison order.
          case 10:
            {
              Node.IfBlock block = (Node.IfBlock)this;
              num = 10;
              num = -1640531527 + (block.item4.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              // The F# generic hash helper is used here because the else option may be None,
              // represented as null, and calling GetHashCode on it would then fail.
              num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<ElseComment>>(comp, block.item3) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (block.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (block.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              return num;
            }
          // ForBlock mixes its body list and then its for-comment, on top of the seed 11.
          case 11:
            {
              Node.ForBlock block2 = (Node.ForBlock)this;
              num = 11;
              num = -1640531527 + (block2.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (block2.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              return num;
            }
          // Each single-string case makes one mixing step. For example, a Literal (tag 12) with a
          // null item gives -1640531527 + (0 + 768 + 3) = -1640530756.
          case 12:
            {
              Node.Literal literal = (Node.Literal)this;
              num = 12;
              int num2 = -1640531527;
              string str = literal.item;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 13:
            {
              Node.Whitespaces whitespaces = (Node.Whitespaces)this;
              num = 13;
              int num2 = -1640531527;
              string str = whitespaces.item;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 14:
            {
              Node.Newline newline = (Node.Newline)this;
              num = 14;
              int num2 = -1640531527;
              string str = newline.item;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 15:
            {
              Node.Word word = (Node.Word)this;
              num = 15;
              int num2 = -1640531527;
              string str = word.item;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 16:
            {
              Node.Other other = (Node.Other)this;
              num = 16;
              int num2 = -1640531527;
              string str = other.item;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 17:
            {
              Node.BlockComment comment = (Node.BlockComment)this;
              num = 17;
              int num2 = -1640531527;
              string str = comment.item;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 18:
            {
              Node.LineComment comment2 = (Node.LineComment)this;
              num = 18;
              int num2 = -1640531527;
              string str = comment2.item;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          // BindVarComment and BindVarsComment mix location, nested node and string, in that
          // order. The nested node's hash recurses into this method.
          case 19:
            {
              Node.BindVarComment comment3 = (Node.BindVarComment)this;
              num = 19;
              num = -1640531527 + (comment3.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (comment3.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = comment3.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          case 20:
            {
              Node.BindVarsComment comment4 = (Node.BindVarsComment)this;
              num = 20;
              num = -1640531527 + (comment4.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (comment4.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = comment4.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          // EmbeddedVarComment mixes its location, then its string, onto the seed 21.
          case 21:
            {
              Node.EmbeddedVarComment comment5 = (Node.EmbeddedVarComment)this;
              num = 21;
              num = -1640531527 + (comment5.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = comment5.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          // Select, tag 0, starts from 0, so its first shift term is 0 and the first step is just
          // the constant plus the location's hash.
          case 0:
          default:
            {
              Node.Select select = (Node.Select)this;
              num = 0;
              num = -1640531527 + (select.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              num = -1640531527 + (select.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
              int num2 = -1640531527;
              string str = select.item1;
              int num3 = (str != null) ? str.GetHashCode() : 0;
              num = num2 + (num3 + ((num << 6) + (num >> 2)));
              return num;
            }
          }
        }
        // This return runs only when the null check above fails, giving 0 as the hash for that
        // path.
        return 0;
      }
      /// <summary>
      /// DebuggerHidden keeps the debugger from stepping into this one-line method.
      /// </summary>
      [System.Diagnostics.DebuggerHidden()]
      public sealed override int GetHashCode()
      {
        // The parameterless hash sends the F# generic equality comparer through the structural
        // overload, so dictionaries and hash sets that call GetHashCode() get the same structural
        // result.
        return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
    }
  }
}
