/*
 * Defines the token union read by an LALR parse engine, and the entry points that run that engine
 * over a lexer to build an ExpressionAst.Expression. Each token is identified by an integer tag.
 * Cases tagged 20 to 37 come from New* factories that wrap a string or bool payload. Cases tagged
 * 0 to 19 are single shared instances kept in static readonly fields. tables() packs the _fsyacc_
 * tables and helper function objects into a Microsoft.FSharp.Text.Parsing Tables value. engine and
 * start each rebuild that value on every call and hand the lexer and buffer to Interpret; start
 * always begins from state 0.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Text.Lexing;
using Microsoft.FSharp.Text.Parsing;

namespace Soma.Core
{
    internal static partial class ExpressionParser
    {
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
        internal partial class token : IEquatable<token>, IStructuralEquatable, IComparable<token>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case discriminator, written once by the constructor and never changed. The Is*
            /// properties compare Tag with fixed numbers that match the UnionCase numbers on the
            /// factories and singleton getters. Renumbering a case therefore means changing its
            /// attribute, its Is* test and any singleton field together. The attribute hides it
            /// from debugger variable windows.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Stores only the tag. The singleton fields below call it directly with their fixed
            /// numbers during type initialization. With Just My Code enabled, the debugger steps
            /// over it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal token(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Factory for case 37, the only case here with a bool payload. Each call allocates a
            /// new BOOLEAN object, so two tokens for the same value are different references and
            /// cannot be matched by reference comparison.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 37)]
            internal static token NewBOOLEAN(bool item) { return new BOOLEAN(item); }

            /// <summary>
            /// Reads only the tag, so it is true for any instance built with 37, whatever its
            /// payload. The debugger attributes hide it from variable windows and skip it when
            /// stepping.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsBOOLEAN
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 37; }
            }

            /// <summary>
            /// From BYTE down to DECIMAL, the numeric cases keep their literal as a string. Nothing
            /// here parses or range-checks it, so text that would not fit a byte is stored
            /// unchanged. Any conversion, along with its failures, happens wherever the payload is
            /// read.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 36)]
            internal static token NewBYTE(string item) { return new BYTE(item); }

            /// <summary>
            /// Case numbers fall by one per case from BOOLEAN downward: BOOLEAN 37, BYTE 36, SBYTE
            /// 35, INT16 34. Every Is* test below relies on this numbering.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsBYTE
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 36; }
            }

            /// <summary>
            /// Case 35; like BYTE, it stores the text it is given with no check for sign or range.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 35)]
            internal static token NewSBYTE(string item) { return new SBYTE(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsSBYTE
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 35; }
            }

            /// <summary>
            /// Signed and unsigned variants of each width are separate cases with adjacent tags,
            /// INT16 at 34 and UINT16 at 33. The token alone tells the two apart, without looking
            /// at the text.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 34)]
            internal static token NewINT16(string item) { return new INT16(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsINT16
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 34; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 33)]
            internal static token NewUINT16(string item) { return new UINT16(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsUINT16
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 33; }
            }

            /// <summary>
            /// INT32 is case 32, but tags do not track size: INT64 is 30 and UINT64 is 29.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 32)]
            internal static token NewINT32(string item) { return new INT32(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsINT32
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 32; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 31)]
            internal static token NewUINT32(string item) { return new UINT32(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsUINT32
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 31; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 30)]
            internal static token NewINT64(string item) { return new INT64(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsINT64
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 30; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 29)]
            internal static token NewUINT64(string item) { return new UINT64(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsUINT64
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 29; }
            }

            /// <summary>
            /// NATIVEINT at 28 and UNATIVEINT at 27 store their text the same way as the
            /// fixed-width integers.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 28)]
            internal static token NewNATIVEINT(string item) { return new NATIVEINT(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsNATIVEINT
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 28; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 27)]
            internal static token NewUNATIVEINT(string item) { return new UNATIVEINT(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsUNATIVEINT
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 27; }
            }

            /// <summary>
            /// The floating-point cases SINGLE 26 and DOUBLE 25, and DECIMAL 24 below, also keep
            /// raw text, so no rounding can happen when the token is made.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 26)]
            internal static token NewSINGLE(string item) { return new SINGLE(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsSINGLE
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 26; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 25)]
            internal static token NewDOUBLE(string item) { return new DOUBLE(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsDOUBLE
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 25; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 24)]
            internal static token NewDECIMAL(string item) { return new DECIMAL(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsDECIMAL
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 24; }
            }

            /// <summary>
            /// STRING at 23 holds the caller's text as is; this factory adds or removes no quoting
            /// or escaping.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
            internal static token NewSTRING(string item) { return new STRING(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsSTRING
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 23; }
            }

            /// <summary>
            /// IDENT at 22 and TYPENAME at 21 are separate cases with the same string payload, so a
            /// parser can tell an identifier from a type name by tag alone.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
            internal static token NewIDENT(string item) { return new IDENT(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsIDENT
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 22; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
            internal static token NewTYPENAME(string item) { return new TYPENAME(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsTYPENAME
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 21; }
            }

            /// <summary>
            /// NOT is the lowest case with a payload, at tag 20, and keeps a string like IDENT.
            /// Every tag below 20 has no payload and is a shared instance.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 20)]
            internal static token NewNOT(string item) { return new NOT(item); }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsNOT
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 20; }
            }

            /// <summary>
            /// Single instance for case 19, created once when the type initializes. Reference
            /// equality with it fails for any other object built with new token(19). IsNULL still
            /// accepts such an object, because it tests the tag.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_NULL = new token(19);

            /// <summary>
            /// Returns the same object on every call, so producing this token allocates nothing.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token NULL
            {
                // The UnionCase mapping sits on the getter, marking this property as the way to
                // obtain case 19.
                [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
                get { return _unique_NULL; }
            }

            /// <summary>
            /// True when Tag is 19; unlike the factory cases, there is no payload to inspect.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsNULL
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 19; }
            }

            /// <summary>
            /// Tag 18. Like every dataless case above it, it is one shared instance exposed through
            /// a getter and tested through an Is* property.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_IN = new token(18);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token IN
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
                get { return _unique_IN; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsIN
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 18; }
            }

            /// <summary>
            /// Tag 17, shared in the same way as IN.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_COMMA = new token(17);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token COMMA
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
                get { return _unique_COMMA; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsCOMMA
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 17; }
            }

            /// <summary>
            /// The arithmetic-named cases run MOD 16, DIV 15, MUL 14, SUB 13 and ADD 12, each held
            /// in one field of this kind.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_MOD = new token(16);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token MOD
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
                get { return _unique_MOD; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsMOD
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 16; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_DIV = new token(15);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token DIV
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
                get { return _unique_DIV; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsDIV
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 15; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_MUL = new token(14);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token MUL
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
                get { return _unique_MUL; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsMUL
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 14; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_SUB = new token(13);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token SUB
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
                get { return _unique_SUB; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsSUB
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 13; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_ADD = new token(12);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token ADD
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
                get { return _unique_ADD; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bool IsADD
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get { return Tag == 12; }
            }

            /// <summary>
            /// Tag 11 opens the comparison-named cases, which continue from 10 down to 6 in the
            /// fields that follow.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_GREATER_THAN_OR_EQUAL = new token(11);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal static token GREATER_THAN_OR_EQUAL
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
                get { return _unique_GREATER_THAN_OR_EQUAL; }
            }

            /// <summary>
            /// From tag 10 down to 0, each case is declared here as a single field, created during
            /// type initialization with its fixed number.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_LESS_THAN_OR_EQUAL = new token(10);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_GREATER_THAN = new token(9);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_LESS_THAN = new token(8);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_NOT_EQUAL = new token(7);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_EQUAL = new token(6);

            /// <summary>
            /// OR_ELSE takes 5 and AND_ALSO takes 4.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_OR_ELSE = new token(5);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_AND_ALSO = new token(4);

            /// <summary>
            /// DOT 3, RPAREN 2 and LPAREN 1 fill the low numbers just above EOF.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_DOT = new token(3);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_RPAREN = new token(2);

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_LPAREN = new token(1);

            /// <summary>
            /// EOF is tag 0, the lowest case number in the union.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly token _unique_EOF = new token(0);
        }

        /// <summary>
        /// Builds a new Tables&lt;token&gt; on every call, calling _fsyacc_reductions() and
        /// creating fresh function objects each time. Nothing is cached, so each run of engine or
        /// start repeats this setup. The table arrays are passed as they are rather than copied
        /// here.
        /// </summary>
        internal static Tables<token> tables()
        {
            // Error callback handed to the engine. Like the other function objects passed below, a
            // new one is made per call.
            FSharpFunc<ParseErrorContext<token>, Unit> err = new uw();
            // Arguments follow the order of the library's Tables record: reductions, end-of-input
            // tag 40, two token functions, then the action, reduction-count, immediate-action,
            // goto, state-to-production and production-to-nonterminal tables. The error callback
            // comes next, then 41 terminals and error-terminal tag 38. These numbers must agree
            // with the tables passed beside them, so they change together.
            return new Tables<token>(_fsyacc_reductions(), 40, (FSharpFunc<token, int>)(new ux()), (FSharpFunc<token, object>)(new uy()), _fsyacc_actionTableElements, _fsyacc_actionTableRowOffsets, _fsyacc_reductionSymbolCounts, _fsyacc_immediateActions, _fsyacc_gotos, _fsyacc_sparseGotoTableRowOffsets, _fsyacc_stateToProdIdxsTableElements, _fsyacc_stateToProdIdxsTableRowOffsets, _fsyacc_productionToNonTerminalTable, err, 41, 38);
        }

        /// <summary>
        /// The argument counts tell F# callers the three parameters are separate curried arguments,
        /// so engine can be partially applied from F#.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal static object engine<TChar>(FSharpFunc<LexBuffer<TChar>, token> lexer, LexBuffer<TChar> lexbuf, int startState)
        {
            // Passes startState through unchanged and returns the engine's result as a plain
            // object; callers cast it themselves, as start does for state 0.
            return tables().Interpret<TChar>(lexer, lexbuf, startState);
        }

        /// <summary>
        /// Curried in the same way as engine, but with two arguments; this is the typed entry point
        /// for parsing one expression.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static ExpressionAst.Expression start<TChar>(FSharpFunc<LexBuffer<TChar>, token> lexer, LexBuffer<TChar> lexbuf)
        {
            // Starts the engine at state 0 and casts the returned object to
            // ExpressionAst.Expression; a result of any other type would make the cast throw
            // InvalidCastException. The tables are rebuilt here too, because this calls tables()
            // directly rather than going through engine.
            return ((ExpressionAst.Expression)((object)tables().Interpret<TChar>(lexer, lexbuf, 0)));
        }
    }
}
