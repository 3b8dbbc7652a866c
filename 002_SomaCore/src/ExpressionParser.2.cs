/*
 * Each type and attribute below is written out in full with global::, so these using directives
 * are not what makes those names resolve.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Soma.Core
{
  internal static partial class ExpressionParser
  {
    internal partial class tokenId : global::System.IEquatable<tokenId>, global::System.Collections.IStructuralEquatable, global::System.IComparable<tokenId>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Gives the error token kind, number 39. That is the highest of the forty numbers, 0 to 39,
      /// passed to the static fields further down. DebuggerBrowsable Never hides the property from
      /// debugger variable windows, and DebuggerNonUserCode lets the debugger step over it, so
      /// inspecting a token does not list every case accessor.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_error
      {
        // The FSharp.Core CompilationMapping attribute marks this getter as union case 39. That
        // number must match three things: the argument used to build _unique_TOKEN_error, the
        // constant tested in IsTOKEN_error, and the case number F# reflection reads. If they
        // differ, reflection and the Is checks disagree.
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 39)]
        get
        {
          // Returns the single static readonly instance instead of allocating a new one, so two
          // reads of TOKEN_error give the same object.
          return ExpressionParser.tokenId._unique_TOKEN_error;
        }
      }
      /// <summary>
      /// Case test for the error kind. It compares the number in Tag rather than object identity,
      /// so an instance built with 39 through the internal constructor also counts as this case.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_error
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // For a token whose Tag is 38 this returns false and IsTOKEN_end_of_input returns true.
          // Each Is property here uses its own constant, so at most one of them holds for any Tag
          // value.
          return this.Tag == 39;
        }
      }
      /// <summary>
      /// Accessor for the end_of_input kind, case 38. It is separate from the EOF kind, whose field
      /// is built with 0, so a check for the end of the stream has to say which of the two it
      /// means.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_end_of_input
      {
        // Case index 38 matches the argument of _unique_TOKEN_end_of_input and the constant in
        // IsTOKEN_end_of_input. A new case has to keep these three places in step.
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 38)]
        get
        {
          // Reads the cached field, so no allocation happens per call.
          return ExpressionParser.tokenId._unique_TOKEN_end_of_input;
        }
      }
      /// <summary>
      /// Case test that pairs with TOKEN_end_of_input. It is the only property in this group that
      /// compares against 38.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_end_of_input
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Example: a token built with 38 gives true here and false for IsTOKEN_error, since 38
          // is not 39.
          return this.Tag == 38;
        }
      }
      /// <summary>
      /// From here the accessors step down one number per kind, 37 for BOOLEAN, then 36 and so on.
      /// The fields below run upward from 0. A number therefore has to be looked up by name, not by
      /// position in this group.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_BOOLEAN
      {
        // Case index 37, the same value given to the constructor of _unique_TOKEN_BOOLEAN.
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 37)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_BOOLEAN;
        }
      }
      /// <summary>
      /// True only for Tag 37. A token of any numeric kind, 24 through 36, gives false here.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_BOOLEAN
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Compares with 37. Changing this constant without changing the field argument would
          // make TOKEN_BOOLEAN fail its own test.
          return this.Tag == 37;
        }
      }
      /// <summary>
      /// BYTE is case 36, one above SBYTE at 35. In the 16, 32 and 64 bit pairs further down, the
      /// signed kind takes the higher number instead: INT16 is 34 and UINT16 is 33.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_BYTE
      {
        // Case index 36, matching _unique_TOKEN_BYTE.
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 36)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_BYTE;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_BYTE
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Example: TOKEN_BYTE.IsTOKEN_BYTE is true, while TOKEN_SBYTE, built with 35, gives
          // false here.
          return this.Tag == 36;
        }
      }
      /// <summary>
      /// SBYTE accessor, case 35.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_SBYTE
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 35)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_SBYTE;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_SBYTE
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Compares with 35. This is the only constant among these Is checks that selects the
          // signed byte kind.
          return this.Tag == 35;
        }
      }
      /// <summary>
      /// INT16 accessor, case 34. Its field _unique_TOKEN_INT16 is built with the same number.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_INT16
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 34)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_INT16;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_INT16
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // True only for Tag 34. UINT16 at 33 and SBYTE at 35 are its neighbours and both give
          // false.
          return this.Tag == 34;
        }
      }
      /// <summary>
      /// UINT16 accessor, case 33.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_UINT16
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 33)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_UINT16;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_UINT16
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return this.Tag == 33;
        }
      }
      /// <summary>
      /// INT32 accessor, case 32. It reads _unique_TOKEN_INT32, which is initialised along with the
      /// other static fields before any static member of the class is first used.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_INT32
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 32)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_INT32;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_INT32
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Compares with 32. Example: a token built with 31, the UINT32 kind, gives false.
          return this.Tag == 32;
        }
      }
      /// <summary>
      /// UINT32 accessor, case 31.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_UINT32
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 31)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_UINT32;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_UINT32
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return this.Tag == 31;
        }
      }
      /// <summary>
      /// INT64 accessor, case 30.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_INT64
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 30)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_INT64;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_INT64
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // True only for Tag 30. UINT64 at 29 is kept apart by this exact comparison.
          return this.Tag == 30;
        }
      }
      /// <summary>
      /// UINT64 accessor, case 29.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_UINT64
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 29)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_UINT64;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_UINT64
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return this.Tag == 29;
        }
      }
      /// <summary>
      /// NATIVEINT accessor, case 28. It is the signed native-size kind, one above UNATIVEINT at
      /// 27.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_NATIVEINT
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 28)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_NATIVEINT;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_NATIVEINT
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Compares with 28. A token built with 27 gives false here and true for
          // IsTOKEN_UNATIVEINT.
          return this.Tag == 28;
        }
      }
      /// <summary>
      /// UNATIVEINT accessor, case 27.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_UNATIVEINT
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 27)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_UNATIVEINT;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_UNATIVEINT
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return this.Tag == 27;
        }
      }
      /// <summary>
      /// SINGLE accessor, case 26. The floating-point and decimal kinds take 24 to 26, just below
      /// the integer kinds at 27 to 36.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_SINGLE
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 26)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_SINGLE;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_SINGLE
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // True only for Tag 26. DOUBLE at 25 and DECIMAL at 24 each have their own check.
          return this.Tag == 26;
        }
      }
      /// <summary>
      /// DOUBLE accessor, case 25.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_DOUBLE
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 25)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_DOUBLE;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_DOUBLE
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return this.Tag == 25;
        }
      }
      /// <summary>
      /// DECIMAL accessor, case 24.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_DECIMAL
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 24)]
        get
        {
          return ExpressionParser.tokenId._unique_TOKEN_DECIMAL;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal bool IsTOKEN_DECIMAL
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Compares with 24. Example: a token built with 23, the STRING kind, gives false.
          return this.Tag == 24;
        }
      }
      /// <summary>
      /// STRING accessor, case 23. It is the lowest case number with an accessor in this group. The
      /// lower numbers name punctuation, operators and keyword kinds.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode()]
      internal static tokenId TOKEN_STRING
      {
        // Case index 23 matches the argument of _unique_TOKEN_STRING, so reflection and the cached
        // field agree.
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 23)]
        get
        {
          // Returns the cached STRING instance, so repeated reads give the same object.
          return ExpressionParser.tokenId._unique_TOKEN_STRING;
        }
      }

      /// <summary>
      /// Cached instances follow, one per token kind. Numbers run 0 to 39 with each used exactly
      /// once, and the accessors and Is properties depend on these values. They are static
      /// readonly, so each field is set once during type initialisation and cannot be reassigned
      /// afterwards.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_EOF = new tokenId(0);
      /// <summary>
      /// Numbers 1 to 3 cover the parentheses and the dot.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_LPAREN = new tokenId(1);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_RPAREN = new tokenId(2);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_DOT = new tokenId(3);
      /// <summary>
      /// Numbers 4 and 5 hold the two short-circuit logical kinds, AND_ALSO and OR_ELSE.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_AND_ALSO = new tokenId(4);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_OR_ELSE = new tokenId(5);
      /// <summary>
      /// Numbers 6 to 11 are the six comparison kinds: equal, not equal, and the four ordering
      /// checks.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_EQUAL = new tokenId(6);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_NOT_EQUAL = new tokenId(7);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_LESS_THAN = new tokenId(8);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_GREATER_THAN = new tokenId(9);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_LESS_THAN_OR_EQUAL = new tokenId(10);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_GREATER_THAN_OR_EQUAL = new tokenId(11);
      /// <summary>
      /// Numbers 12 to 16 are the arithmetic kinds, add through mod.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_ADD = new tokenId(12);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_SUB = new tokenId(13);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_MUL = new tokenId(14);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_DIV = new tokenId(15);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_MOD = new tokenId(16);
      /// <summary>
      /// COMMA at 17 and IN at 18 follow the arithmetic kinds.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_COMMA = new tokenId(17);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_IN = new tokenId(18);
      /// <summary>
      /// NULL takes 19 and NOT takes 20.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_NULL = new tokenId(19);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_NOT = new tokenId(20);
      /// <summary>
      /// TYPENAME at 21 and IDENT at 22 sit just below STRING at 23.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_TYPENAME = new tokenId(21);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_IDENT = new tokenId(22);
      /// <summary>
      /// The kinds from 23 up, with accessors earlier in the class, are built here. Each argument
      /// equals the CompilationMapping number on its accessor.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_STRING = new tokenId(23);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_DECIMAL = new tokenId(24);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_DOUBLE = new tokenId(25);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_SINGLE = new tokenId(26);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_UNATIVEINT = new tokenId(27);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_NATIVEINT = new tokenId(28);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_UINT64 = new tokenId(29);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_INT64 = new tokenId(30);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_UINT32 = new tokenId(31);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_INT32 = new tokenId(32);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_UINT16 = new tokenId(33);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_INT16 = new tokenId(34);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_SBYTE = new tokenId(35);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_BYTE = new tokenId(36);
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_BOOLEAN = new tokenId(37);
      /// <summary>
      /// end_of_input takes 38, one below error.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_end_of_input = new tokenId(38);
      /// <summary>
      /// error takes 39, the last and highest number.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly tokenId _unique_TOKEN_error = new tokenId(39);
      /// <summary>
      /// Internal constructor that stores the case number. Each static field above passes a
      /// different value, which keeps the cached instances distinct by tag.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode()]
      internal tokenId(int _tag)
      {
        // The parameter has the same name as the field, so this. is needed. Without it the
        // assignment would write the parameter to itself and leave the field at its default of 0.
        this._tag = _tag;
      }
    }
  }
}
