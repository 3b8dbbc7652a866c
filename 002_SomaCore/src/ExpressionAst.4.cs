/*
 * Defines the literal, variable, parenthesised and property-access cases of the Factor union in
 * the expression tree. Every case is an immutable subclass of Factor: an internal constructor sets
 * its readonly fields once, and read-only Item properties expose them. Each constructor passes a
 * distinct integer tag, 9 through 18, to the Factor base. The CompilationMapping attribute on each
 * property pairs that same tag with the field's position in the case, so the two numbers must stay
 * in step. Var, Property and StaticProperty also carry a Text.Location, and Parens and Property
 * hold further tree nodes, which makes Factor recursive.
 */
using System;
using Microsoft.FSharp.Core;


namespace Soma.Core
{
  public static partial class ExpressionAst
  {
    public partial class Factor : IEquatable<Factor>, System.Collections.IStructuralEquatable, IComparable<Factor>, System.IComparable, System.Collections.IStructuralComparable
    {
      public partial class Int64 : Factor
      {
        /// <summary>
        /// Mapped as field 0 of case 9, the same tag the constructor below gives the base; the
        /// getter returns the 64-bit value stored at construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
        public long Item
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Internal, so code outside the assembly cannot build this case directly; tag 9 sent to
        /// the base marks the instance as the Int64 case rather than another Factor case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal Int64(long item)
          : base(9)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case holding an unsigned 64-bit literal, with tag 10; like the other cases here it is
      /// serializable and shown in the debugger through __DebugDisplay.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class UInt64 : Factor
      {
        /// <summary>
        /// Hidden from the debugger's field view; the Item property below exposes the same value
        /// instead.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly ulong item;
        /// <summary>
        /// Field 0 of case 10, matching the tag the constructor passes to the base.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
        public ulong Item
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Stores the value unchanged with no range check, so both zero and ulong.MaxValue are
        /// accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal UInt64(ulong item)
          : base(10)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case holding a single-precision float literal, with tag 11.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Single : Factor
      {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly float item;
        /// <summary>
        /// Field 0 of case 11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
        public float Item
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Stores the float as given; nothing here rejects NaN or infinities.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal Single(float item)
          : base(11)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case holding a double-precision literal, with tag 12.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Double : Factor
      {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly double item;
        /// <summary>
        /// Field 0 of case 12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
        public double Item
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// Like Single, the value is kept exactly as passed, including NaN or infinities.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal Double(double item)
          : base(12)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case holding a decimal literal, with tag 13.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Decimal : Factor
      {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly decimal item;
        /// <summary>
        /// Field 0 of case 13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
        public decimal Item
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item;
          }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal Decimal(decimal item)
          : base(13)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case holding a string value, with tag 14.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class String : Factor
      {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string item;
        /// <summary>
        /// Field 0 of case 14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
        public string Item
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// There is no null check, so a null argument is stored and Item later returns null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal String(string item)
          : base(14)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case with two fields, a string in Item1 and a Text.Location in Item2, both mapped under
      /// tag 15 at positions 0 and 1.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Var : Factor
      {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string item1;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
        public string Item1
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item1;
          }
        }
        /// <summary>
        /// The location is kept beside the string so the node can be tied back to a position in the
        /// source text.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Text.Location item2;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 15, 1)]
        public Text.Location Item2
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item2;
          }
        }
        /// <summary>
        /// Sets both fields in mapping order; neither argument is validated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal Var(string item1, Text.Location item2)
          : base(15)
        {
          this.item1 = item1;
          this.item2 = item2;
        }
      }
      /// <summary>
      /// Wraps a whole Expression rather than a Factor, so a complete expression can sit where a
      /// factor is expected; tag 16.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Parens : Factor
      {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Expression item;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
        public Expression Item
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item;
          }
        }
        /// <summary>
        /// The nested Expression is stored by reference as given, with no null check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal Parens(Expression item)
          : base(16)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Case with tag 17 whose Item1 is itself a Factor, so these nodes can nest, for example a
      /// Property whose Item1 is another Property; Item2 is a string and Item3 a location.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class Property : Factor
      {
        /// <summary>
        /// Holds a Factor, not an Expression; a full expression here would arrive wrapped in a
        /// Parens case.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Factor item1;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
        public Factor Item1
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item1;
          }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string item2;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 17, 1)]
        public string Item2
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item2;
          }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Text.Location item3;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 17, 2)]
        public Text.Location Item3
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item3;
          }
        }
        /// <summary>
        /// Assigns the three fields in the order of their mapping positions 0, 1 and 2; none is
        /// checked for null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal Property(Factor item1, string item2, Text.Location item3)
          : base(17)
        {
          this.item1 = item1;
          this.item2 = item2;
          this.item3 = item3;
        }
      }
      /// <summary>
      /// Case with tag 18; unlike Property, its Item1 is a plain string rather than a Factor, so it
      /// cannot nest another node.
      /// </summary>
      [Serializable]
      [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      public class StaticProperty : Factor
      {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string item1;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
        public string Item1
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item1;
          }
        }
        /// <summary>
        /// Second string field, mapped at position 1 of case 18.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string item2;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 18, 1)]
        public string Item2
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item2;
          }
        }
        /// <summary>
        /// Location field at position 2, the same layout as Item3 on Property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Text.Location item3;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Field, 18, 2)]
        public Text.Location Item3
        {
          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get
          {
            return this.item3;
          }
        }
        /// <summary>
        /// Tag 18 given to the base must match the CompilationMapping attributes on the three
        /// properties above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal StaticProperty(string item1, string item2, Text.Location item3)
          : base(18)
        {
          this.item1 = item1;
          this.item2 = item2;
          this.item3 = item3;
        }
      }
    }
  }
}
