/*
 * Holds the tables of a table-driven SQL lexer on the F# lexing runtime, all hidden from the
 * debugger.
 */
using Microsoft.FSharp.Text.Lexing;
using System.Diagnostics;

namespace Soma.Core
{
    internal static partial class SqlLexer
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ushort[][] transitions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ushort[] actions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UnicodeTables tables;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int initState;
    }
}
