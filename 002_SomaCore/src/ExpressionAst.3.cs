/*
 * Gives the Factor expression union value-based hashing and equality, and defines the single-value
 * case classes from Boolean through Int64. Each case class passes a fixed integer tag to the
 * Factor base constructor. Hashing and equality both read that tag before they touch any payload.
 * Hashing seeds the result with the tag and folds in each payload field with a shift-and-add mix.
 * Equality first requires equal tags, then casts both sides to the same case class and compares
 * their fields, recursing into nested Expression and Factor values. GetHashCode() goes to the
 * comparer overload and Equals(object) goes to the typed overload, so general .NET collections use
 * these rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Microsoft.FSharp.Core;


namespace Soma.Core
{
  public static partial class ExpressionAst
  {
    public partial class Factor : IEquatable<Factor>, IStructuralEquatable, IComparable<Factor>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Builds the hash from the case tag and the payload fields. Bool, byte, int, uint and
      /// strings are added directly. The other numeric types go through comp. Location, Expression
      /// and Factor fields use their own comparer-taking GetHashCode, so a Parens or Property case
      /// hashes its whole subtree.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          // Starts at 0, which is also the result if Tag matches none of the cases below.
          int hash = 0;
          switch (this.Tag)
          {
            // The two fieldless cases hash to their tag alone, so every instance of the same case
            // gets the same hash.
            case 0:
              {
                hash = 0;
                break;
              }
            case 1:
              {
                hash = 1;
                break;
              }
            case 2:
              {
                Factor.Boolean boolean = (Factor.Boolean) this;
                hash = 2;
                // Mix step: new = constant + field + (old << 6) + (old >> 2). For true with seed
                // 2: 1 + 128 + 0 = 129, plus the constant. False gives 128 plus the constant. In
                // an unchecked context the sums wrap on overflow instead of throwing.
                hash = -1640531527 + ((boolean.item ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                break;
              }
            case 3:
              {
                Factor.Byte byte1 = (Factor.Byte) this;
                hash = 3;
                // The byte widens to int and is added as is. For item 5 with seed 3: 5 + 192 + 0 =
                // 197, plus the constant.
                hash = -1640531527 + ((byte1.item + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 4:
              {
                Factor.SByte sByte = (Factor.SByte) this;
                hash = 4;
                // Signed and wider numeric payloads are hashed through comp, so the comparer
                // passed in can influence their contribution.
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<sbyte>(comp, sByte.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 5:
              {
                Factor.Int16 int16 = (Factor.Int16) this;
                hash = 5;
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<short>(comp, int16.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 6:
              {
                Factor.UInt16 uInt16 = (Factor.UInt16) this;
                hash = 6;
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ushort>(comp, uInt16.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 7:
              {
                Factor.Int32 int32 = (Factor.Int32) this;
                hash = 7;
                // The int payload is added directly. For item 10 with seed 7: 10 + 448 + 1 = 459,
                // plus the constant.
                hash = -1640531527 + ((int32.item + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 8:
              {
                Factor.UInt32 uInt32 = (Factor.UInt32) this;
                hash = 8;
                // The cast turns uint values above int.MaxValue into negative ints when unchecked
                // (uint.MaxValue becomes -1). The hash stays deterministic either way.
                hash = -1640531527 + (((int) uInt32.item + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 9:
              {
                Factor.Int64 int64 = (Factor.Int64) this;
                hash = 9;
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<long>(comp, int64.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 10:
              {
                Factor.UInt64 uInt64 = (Factor.UInt64) this;
                hash = 10;
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ulong>(comp, uInt64.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 11:
              {
                Factor.Single single = (Factor.Single) this;
                hash = 11;
                // Float, double and decimal also defer to comp. How NaN or differently scaled
                // decimals hash therefore depends on that comparer.
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, single.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 12:
              {
                Factor.Double double1 = (Factor.Double) this;
                hash = 12;
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, double1.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 13:
              {
                Factor.Decimal decimal1 = (Factor.Decimal) this;
                hash = 13;
                hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<decimal>(comp, decimal1.item) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 14:
              {
                Factor.String str = (Factor.String) this;
                hash = 14;
                // Strings are hashed with string.GetHashCode, not comp. A null string contributes
                // 0, so null and non-null names usually hash apart.
                int itemHash;
                string item = str.item;
                if (item != null)
                {
                  // On runtimes that randomize string hashing, this value differs between
                  // processes, so these hashes are only meaningful within one run.
                  itemHash = item.GetHashCode();
                }
                else
                {
                  itemHash = 0;
                }
                hash = -1640531527 + ((itemHash + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 15:
              {
                Factor.Var var = (Factor.Var) this;
                hash = 15;
                // Folds the location (item2) in before the name (item1). The mix is not symmetric,
                // so swapping the order would change every Var hash. The order must stay
                // consistent with nothing but itself, because equality does not depend on it.
                hash = -1640531527 + ((var.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                int nameHash;
                string name = var.item1;
                if (name != null)
                {
                  nameHash = name.GetHashCode();
                }
                else
                {
                  nameHash = 0;
                }
                hash = -1640531527 + ((nameHash + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 16:
              {
                Factor.Parens parens = (Factor.Parens) this;
                hash = 16;
                // Recurses into the inner Expression with the same comparer. The cost grows with
                // the size of the parenthesized subtree.
                hash = -1640531527 + ((parens.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 17:
              {
                Factor.Property property = (Factor.Property) this;
                hash = 17;
                // Property folds in three fields: location (item3), then the member name (item2),
                // then the target Factor (item1). The target is hashed recursively.
                hash = -1640531527 + ((property.item3.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                int nameHash;
                string name = property.item2;
                if (name != null)
                {
                  nameHash = name.GetHashCode();
                }
                else
                {
                  nameHash = 0;
                }
                hash = -1640531527 + ((nameHash + ((hash << 6) + (hash >> 2))));
                hash = -1640531527 + ((property.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                break;
              }
            case 18:
              {
                Factor.StaticProperty staticProperty = (Factor.StaticProperty) this;
                hash = 18;
                // StaticProperty folds in the location, then the member name, then the type name.
                // Both strings use the same null-to-0 rule as the other cases.
                hash = -1640531527 + ((staticProperty.item3.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                int nameHash;
                string name = staticProperty.item2;
                if (name != null)
                {
                  nameHash = name.GetHashCode();
                }
                else
                {
                  nameHash = 0;
                }
                hash = -1640531527 + ((nameHash + ((hash << 6) + (hash >> 2))));
                int typeNameHash;
                string typeName = staticProperty.item1;
                if (typeName != null)
                {
                  typeNameHash = typeName.GetHashCode();
                }
                else
                {
                  typeNameHash = 0;
                }
                hash = -1640531527 + ((typeNameHash + ((hash << 6) + (hash >> 2))));
                break;
              }
          }
          // Returns the mixed value. Unequal factors may still collide, so callers must confirm
          // matches with Equals.
          return hash;
        }
        return 0;
      }
      /// <summary>
      /// Uses the F# generic equality comparer. Dictionary and HashSet lookups therefore get the
      /// same structural hash as F# code.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Comparer-aware equality. A null or non-Factor obj gives false. Tags are compared first, so
      /// different cases never match even when their payloads look alike: Int32 1 and Int64 1 are
      /// unequal.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          Factor factor = obj as Factor;
          if (factor != null)
          {
            int tag1 = this._tag;
            int tag2 = factor._tag;
            if (tag1 == tag2)
            {
              switch (this.Tag)
              {
                case 0:
                  {
                    // Fieldless cases carry no data, so equal tags are enough.
                    return true;
                  }
                case 1:
                  {
                    return true;
                  }
                case 2:
                  {
                    Factor.Boolean left = (Factor.Boolean) this;
                    Factor.Boolean right = (Factor.Boolean) factor;
                    // The tags already match, so both casts succeed, and the single payloads are
                    // compared with ==.
                    return left.item == right.item;
                  }
                case 3:
                  {
                    Factor.Byte left = (Factor.Byte) this;
                    Factor.Byte right = (Factor.Byte) factor;
                    return left.item == right.item;
                  }
                case 4:
                  {
                    Factor.SByte left = (Factor.SByte) this;
                    Factor.SByte right = (Factor.SByte) factor;
                    return left.item == right.item;
                  }
                case 5:
                  {
                    Factor.Int16 left = (Factor.Int16) this;
                    Factor.Int16 right = (Factor.Int16) factor;
                    return left.item == right.item;
                  }
                case 6:
                  {
                    Factor.UInt16 left = (Factor.UInt16) this;
                    Factor.UInt16 right = (Factor.UInt16) factor;
                    return left.item == right.item;
                  }
                case 7:
                  {
                    Factor.Int32 left = (Factor.Int32) this;
                    Factor.Int32 right = (Factor.Int32) factor;
                    return left.item == right.item;
                  }
                case 8:
                  {
                    Factor.UInt32 left = (Factor.UInt32) this;
                    Factor.UInt32 right = (Factor.UInt32) factor;
                    return left.item == right.item;
                  }
                case 9:
                  {
                    Factor.Int64 left = (Factor.Int64) this;
                    Factor.Int64 right = (Factor.Int64) factor;
                    return left.item == right.item;
                  }
                case 10:
                  {
                    Factor.UInt64 left = (Factor.UInt64) this;
                    Factor.UInt64 right = (Factor.UInt64) factor;
                    return left.item == right.item;
                  }
                case 11:
                  {
                    Factor.Single left = (Factor.Single) this;
                    Factor.Single right = (Factor.Single) factor;
                    // Float and double use == in this overload. A NaN payload therefore never
                    // equals another NaN here, while the typed Equals below treats two NaNs as
                    // equal.
                    return left.item == right.item;
                  }
                case 12:
                  {
                    Factor.Double left = (Factor.Double) this;
                    Factor.Double right = (Factor.Double) factor;
                    return left.item == right.item;
                  }
                case 13:
                  {
                    Factor.Decimal left = (Factor.Decimal) this;
                    Factor.Decimal right = (Factor.Decimal) factor;
                    // Decimal equality goes through comp, matching how its hash is taken.
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<decimal>(comp, left.item, right.item);
                  }
                case 14:
                  {
                    Factor.String left = (Factor.String) this;
                    Factor.String right = (Factor.String) factor;
                    // Static string.Equals is null-safe: two null strings are equal, and a null
                    // never equals a non-null.
                    return string.Equals(left.item, right.item);
                  }
                case 15:
                  {
                    Factor.Var left = (Factor.Var) this;
                    Factor.Var right = (Factor.Var) factor;
                    Text.Location item;
                    // The variable name (item1) is compared before the location (item2). A name
                    // mismatch returns false without comparing locations.
                    if (string.Equals(left.item1, right.item1))
                    {
                      item = left.item2;
                      Text.Location location = right.item2;
                      return item.Equals(location, comp);
                    }
                    else
                      return false;
                  }
                case 16:
                  {
                    Factor.Parens parens1 = (Factor.Parens) this;
                    Factor.Parens parens2 = (Factor.Parens) factor;
                    Expression expression1 = parens1.item;
                    Expression expression2 = parens2.item;
                    // Recurses into the inner Expressions with the same comparer, so parenthesized
                    // subtrees must match node for node.
                    return expression1.Equals(expression2, comp);
                  }
                case 17:
                  {
                    Factor.Property property1 = (Factor.Property) this;
                    Factor.Property property2 = (Factor.Property) factor;
                    Factor leftTarget = property1.item1;
                    Factor rightTarget = property2.item1;
                    // Compares the target Factor recursively first, then the member name, then the
                    // location. The first mismatch returns false.
                    if (leftTarget.Equals(rightTarget, comp))
                    {
                      if (string.Equals(property1.item2, property2.item2))
                      {
                        Text.Location item = property1.item3;
                        Text.Location location = property2.item3;
                        return item.Equals(location, comp);
                      }
                      else
                        return false;
                    }
                    else
                      return false;
                  }
                case 18:
                  {
                    Factor.StaticProperty staticProperty1 = (Factor.StaticProperty) this;
                    Factor.StaticProperty staticProperty2 = (Factor.StaticProperty) factor;
                    // Checks the type name, then the member name, then the location, all of which
                    // must match.
                    if (string.Equals(staticProperty1.item1, staticProperty2.item1))
                    {
                      if (string.Equals(staticProperty1.item2, staticProperty2.item2))
                      {
                        Text.Location item = staticProperty1.item3;
                        Text.Location location = staticProperty2.item3;
                        return item.Equals(location, comp);
                      }
                      else
                        return false;
                    }
                    else
                      return false;
                  }
              }
              // Reached only when Tag matches no case above, and treats any such pair as equal.
              return true;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }
      /// <summary>
      /// Typed equality, also reached from Equals(object). It follows the same tag-then-payload
      /// order as the comparer overload but uses F# equivalence-relation rules. Float NaNs count as
      /// equal, and nested values are compared with their own Equals instead of a comparer.
      /// </summary>
      public bool Equals(Factor obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag = this._tag;
            int tag2 = obj._tag;
            if (tag == tag2)
            {
              switch (this.Tag)
              {
                case 0:
                  {
                    return true;
                  }
                case 1:
                  {
                    return true;
                  }
                case 2:
                  {
                    Factor.Boolean left = (Factor.Boolean) this;
                    Factor.Boolean right = (Factor.Boolean) obj;
                    return left.item == right.item;
                  }
                case 3:
                  {
                    Factor.Byte left = (Factor.Byte) this;
                    Factor.Byte right = (Factor.Byte) obj;
                    return left.item == right.item;
                  }
                case 4:
                  {
                    Factor.SByte left = (Factor.SByte) this;
                    Factor.SByte right = (Factor.SByte) obj;
                    return left.item == right.item;
                  }
                case 5:
                  {
                    Factor.Int16 left = (Factor.Int16) this;
                    Factor.Int16 right = (Factor.Int16) obj;
                    return left.item == right.item;
                  }
                case 6:
                  {
                    Factor.UInt16 left = (Factor.UInt16) this;
                    Factor.UInt16 right = (Factor.UInt16) obj;
                    return left.item == right.item;
                  }
                case 7:
                  {
                    Factor.Int32 left = (Factor.Int32) this;
                    Factor.Int32 right = (Factor.Int32) obj;
                    return left.item == right.item;
                  }
                case 8:
                  {
                    Factor.UInt32 left = (Factor.UInt32) this;
                    Factor.UInt32 right = (Factor.UInt32) obj;
                    return left.item == right.item;
                  }
                case 9:
                  {
                    Factor.Int64 left = (Factor.Int64) this;
                    Factor.Int64 right = (Factor.Int64) obj;
                    return left.item == right.item;
                  }
                case 10:
                  {
                    Factor.UInt64 left = (Factor.UInt64) this;
                    Factor.UInt64 right = (Factor.UInt64) obj;
                    return left.item == right.item;
                  }
                case 11:
                  {
                    Factor.Single left = (Factor.Single) this;
                    Factor.Single right = (Factor.Single) obj;
                    float leftItem = left.item;
                    float rightItem = right.item;
                    bool bothNaN;
                    // A value is unequal to itself only when it is NaN. bothNaN is true only when
                    // left and right are both NaN. NaN against 1.0f leaves it false, and the ==
                    // below then gives false.
                    if (leftItem != leftItem)
                    {
                      bothNaN = rightItem != rightItem;
                    }
                    else
                    {
                      bothNaN = false;
                    }
                    if (bothNaN)
                    {
                      return true;
                    }
                    else
                      return leftItem == rightItem;
                  }
                case 12:
                  {
                    Factor.Double left = (Factor.Double) this;
                    Factor.Double right = (Factor.Double) obj;
                    double leftItem = left.item;
                    double rightItem = right.item;
                    bool bothNaN;
                    if (leftItem != leftItem)
                    {
                      bothNaN = rightItem != rightItem;
                    }
                    else
                    {
                      bothNaN = false;
                    }
                    if (bothNaN)
                    {
                      return true;
                    }
                    else
                      return leftItem == rightItem;
                  }
                case 13:
                  {
                    Factor.Decimal left = (Factor.Decimal) this;
                    Factor.Decimal right = (Factor.Decimal) obj;
                    // Decimal goes through the equivalence-relation helper instead of a caller's
                    // comparer.
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<decimal>(left.item, right.item);
                  }
                case 14:
                  {
                    Factor.String left = (Factor.String) this;
                    Factor.String right = (Factor.String) obj;
                    return string.Equals(left.item, right.item);
                  }
                case 15:
                  {
                    Factor.Var left = (Factor.Var) this;
                    Factor.Var right = (Factor.Var) obj;
                    if (string.Equals(left.item1, right.item1))
                    {
                      // Locations are compared with the equivalence-relation helper. Two Vars with
                      // the same name but different locations are therefore unequal.
                      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(left.item2, right.item2);
                    }
                    else
                      return false;
                  }
                case 16:
                  {
                    Factor.Parens parens1 = (Factor.Parens) this;
                    Factor.Parens parens2 = (Factor.Parens) obj;
                    // Calls Equals on the inner Expression. Parens equality is only as strict as
                    // the Expression comparison.
                    return parens1.item.Equals(parens2.item);
                  }
                case 17:
                  {
                    Factor.Property property1 = (Factor.Property) this;
                    Factor.Property property2 = (Factor.Property) obj;
                    // The target comparison recurses through this same typed Equals, so chained
                    // property accesses are compared link by link.
                    if (property1.item1.Equals(property2.item1))
                    {
                      if (string.Equals(property1.item2, property2.item2))
                      {
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(property1.item3, property2.item3);
                      }
                      else
                        return false;
                    }
                    else
                      return false;
                  }
                case 18:
                  {
                    Factor.StaticProperty staticProperty1 = (Factor.StaticProperty) this;
                    Factor.StaticProperty staticProperty2 = (Factor.StaticProperty) obj;
                    if (string.Equals(staticProperty1.item1, staticProperty2.item1))
                    {
                      if (string.Equals(staticProperty1.item2, staticProperty2.item2))
                      {
                        // All three StaticProperty fields must match, checked in the same order as
                        // the comparer overload.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Text.Location>(staticProperty1.item3, staticProperty2.item3);
                      }
                      else
                        return false;
                    }
                    else
                      return false;
                  }
              }
              return true;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }

      /// <summary>
      /// Null and non-Factor arguments give false. Anything else is handled by the typed overload,
      /// so general .NET code sees NaN payloads as equal.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        Factor factor = obj as Factor;
        if (factor != null)
        {
          return this.Equals(factor);
        }
        return false;
      }

      /// <summary>
      /// Case class with tag 2, holding one bool. Its constructor is internal, so only code in this
      /// assembly can create instances.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vr))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Boolean : Factor
      {
        /// <summary>
        /// Backing field hidden from the debugger. Equality and hashing read it directly instead of
        /// going through Item.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly bool item;
        /// <summary>
        /// Marks this property as field 0 of union case 2 for F# metadata consumers.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2, 0), DebuggerNonUserCode]
        public bool Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Passes tag 2 to the base constructor. The number must match case 2 in the hashing and
        /// equality switches, or Boolean values would be cast to the wrong case class there.
        /// </summary>
        [DebuggerNonUserCode]
        internal Boolean(bool item) : base(2)
        {
          this.item = item;
        }
      }

      /// <summary>
      /// Case class with tag 3, holding one unsigned byte.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vs))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Byte : Factor
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly byte item;
        /// <summary>
        /// Marks this property as field 0 of union case 3 for F# metadata consumers.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 3, 0), DebuggerNonUserCode]
        public byte Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Tag 3 must match the Byte branches above. Hashing adds this byte directly rather than
        /// going through a comparer.
        /// </summary>
        [DebuggerNonUserCode]
        internal Byte(byte item) : base(3)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case class with tag 4, holding one signed byte.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vt))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SByte : Factor
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly sbyte item;
        [CompilationMapping(SourceConstructFlags.Field, 4, 0), DebuggerNonUserCode]
        public sbyte Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Tag 4 selects the branch that hashes the value through the comparer.
        /// </summary>
        [DebuggerNonUserCode]
        internal SByte(sbyte item) : base(4)
        {
          this.item = item;
        }
      }

      /// <summary>
      /// Case class with tag 5, holding a 16-bit signed value.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vu))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Int16 : Factor
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly short item;
        [CompilationMapping(SourceConstructFlags.Field, 5, 0), DebuggerNonUserCode]
        public short Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Tag 5 must agree with the Int16 branches in the switches above.
        /// </summary>
        [DebuggerNonUserCode]
        internal Int16(short item) : base(5)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case class with tag 6, holding a 16-bit unsigned value.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vv))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class UInt16 : Factor
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly ushort item;
        [CompilationMapping(SourceConstructFlags.Field, 6, 0), DebuggerNonUserCode]
        public ushort Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }

        /// <summary>
        /// Tag 6 must agree with the UInt16 branches in the switches above.
        /// </summary>
        [DebuggerNonUserCode]
        internal UInt16(ushort item) : base(6)
        {
          this.item = item;
        }
      }

      /// <summary>
      /// Case class with tag 7, holding a 32-bit signed value that hashing adds in directly.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vw))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Int32 : Factor
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int item;
        [CompilationMapping(SourceConstructFlags.Field, 7, 0), DebuggerNonUserCode]
        public int Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }

        /// <summary>
        /// Tag 7 keeps Int32 values distinct from Int64 values that hold the same number, because
        /// equality checks tags first.
        /// </summary>
        [DebuggerNonUserCode]
        internal Int32(int item) : base(7)
        {
          this.item = item;
        }
      }

      /// <summary>
      /// Case class with tag 8, holding a 32-bit unsigned value.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vx))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class UInt32 : Factor
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly uint item;
        [CompilationMapping(SourceConstructFlags.Field, 8, 0), DebuggerNonUserCode]
        public uint Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Tag 8 routes hashing to the branch that casts the value to int.
        /// </summary>
        [DebuggerNonUserCode]
        internal UInt32(uint item) : base(8)
        {
          this.item = item;
        }
      }
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Factor.vy))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public partial class Int64 : Factor
      {
        /// <summary>
        /// Payload of the Int64 case, tag 9. The hashing and equality branches above cast to Int64
        /// and read this field directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly long item;
      }
    }
  }
}
