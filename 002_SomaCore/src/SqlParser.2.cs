/*
 * Parses a token stream into a SqlAst.Statement by giving the Microsoft.FSharp.Text.Parsing
 * table-driven engine its parse tables, two token callbacks (tag and payload) and one reduction
 * function per production. start, or engine with an explicit start state, calls tables(), which
 * builds a Tables<token> from the SqlParserData arrays, the reduction array and the callbacks, and
 * then runs Interpret. Interpret pulls tokens from the caller's lexer function over the given
 * LexBuffer. The token class is a tagged union: its integer tag selects table columns, and cases
 * with tags 3 to 26 carry a string that the reductions receive through _fsyacc_dataOfToken. Tag
 * numbers, switch cases, reduction order and table contents must all stay in step.
 */
namespace Soma.Core {
  using System;
  using Microsoft.FSharp.Core;
  
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  internal static partial class SqlParser {
    /// <summary>
    /// Payload callback passed to Tables as DataOfToken: the engine calls it on each shifted token
    /// and stores the result as that symbol's semantic value, where the reductions can read it. It
    /// switches on the token's Tag and casts to the matching nested case class to read its string
    /// item. Each case number must equal the tag that the matching New... factory assigns, because
    /// a tag mismatch would make the cast throw InvalidCastException. For example, a token built by
    /// NewWORD("abc") reaches case 14 and returns "abc".
    /// </summary>
    internal static object _fsyacc_dataOfToken(token t) {
      switch (t.Tag) {
        // Tags 0, 1 and 2 belong to the shared _unique_EOF, _unique_LPAREN and _unique_RPAREN
        // instances, which are built with only a tag and no item. They have no semantic value, so
        // null is returned for them.
        case (int)0 : {
            return null;
          }
        case (int)1 : {
            return null;
          }
        case (int)2 : {
            return null;
          }
        case (int)3 : {
            // From tag 3 up to 26, every case reads the string item of its own case class, so
            // reductions see exactly the text that the lexer put into the token.
            return ((global::Soma.Core.SqlParser.token.LITERAL)t).item;
          }
        case (int)4 : {
            return ((global::Soma.Core.SqlParser.token.EMBEDDED_VAR_COMMENT)t).item;
          }
        case (int)5 : {
            return ((global::Soma.Core.SqlParser.token.BIND_VAR_COMMENT)t).item;
          }
        case (int)6 : {
            return ((global::Soma.Core.SqlParser.token.FOR_COMMENT)t).item;
          }
        case (int)7 : {
            return ((global::Soma.Core.SqlParser.token.END_COMMENT)t).item;
          }
        case (int)8 : {
            return ((global::Soma.Core.SqlParser.token.ELSE_COMMENT)t).item;
          }
        case (int)9 : {
            return ((global::Soma.Core.SqlParser.token.ELIF_COMMENT)t).item;
          }
        case (int)10 : {
            return ((global::Soma.Core.SqlParser.token.IF_COMMENT)t).item;
          }
        case (int)11 : {
            return ((global::Soma.Core.SqlParser.token.LINE_COMMENT)t).item;
          }
        case (int)12 : {
            return ((global::Soma.Core.SqlParser.token.BLOCK_COMMENT)t).item;
          }
        case (int)13 : {
            return ((global::Soma.Core.SqlParser.token.OTHER)t).item;
          }
        case (int)14 : {
            return ((global::Soma.Core.SqlParser.token.WORD)t).item;
          }
        case (int)15 : {
            return ((global::Soma.Core.SqlParser.token.OR)t).item;
          }
        case (int)16 : {
            return ((global::Soma.Core.SqlParser.token.AND)t).item;
          }
        case (int)17 : {
            return ((global::Soma.Core.SqlParser.token.FOR_UPDATE)t).item;
          }
        case (int)18 : {
            return ((global::Soma.Core.SqlParser.token.ORDER_BY)t).item;
          }
        case (int)19 : {
            return ((global::Soma.Core.SqlParser.token.GROUP_BY)t).item;
          }
        case (int)20 : {
            return ((global::Soma.Core.SqlParser.token.HAVING)t).item;
          }
        case (int)21 : {
            return ((global::Soma.Core.SqlParser.token.WHERE)t).item;
          }
        case (int)22 : {
            return ((global::Soma.Core.SqlParser.token.FROM)t).item;
          }
        case (int)23 : {
            return ((global::Soma.Core.SqlParser.token.SELECT)t).item;
          }
        case (int)24 : {
            return ((global::Soma.Core.SqlParser.token.SET)t).item;
          }
        case (int)25 : {
            return ((global::Soma.Core.SqlParser.token.NEWLINE)t).item;
          }
        case (int)26 : {
            return ((global::Soma.Core.SqlParser.token.WHITESPACES)t).item;
          }
        // A tag outside 0 to 26 has no case here and yields null rather than throwing.
        default : {
            return null;
          }
      }
    }
    
    /// <summary>
    /// The table properties below forward arrays held by SqlParserData into tables(). This one and
    /// the next one make up the goto table: _fsyacc_sparseGotoTableRowOffsets gives where each row
    /// starts inside _fsyacc_gotos, and the engine looks up the state to enter after a reduction
    /// yields a nonterminal.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_gotos {
      get {
        return global::Soma.Core.SqlParserData.gotos;
      }
    }
    
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_sparseGotoTableRowOffsets {
      get {
        return global::Soma.Core.SqlParserData.sparseGotoTableRowOffsets;
      }
    }
    
    /// <summary>
    /// This array and the row offsets in the next property map each parser state to the productions
    /// it is in the middle of. The engine reads them when it builds the error context, for example
    /// to work out which tokens could have been expected.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_stateToProdIdxsTableElements {
      get {
        return global::Soma.Core.SqlParserData.stateToProdIdxsTableElements;
      }
    }
    
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_stateToProdIdxsTableRowOffsets {
      get {
        return global::Soma.Core.SqlParserData.stateToProdIdxsTableRowOffsets;
      }
    }
    
    /// <summary>
    /// Fixed value returned as is; tables() does not read it.
    /// </summary>
    internal static int _fsyacc_action_rows {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get {
        return 62;
      }
    }
    
    /// <summary>
    /// This array and the row offsets in the next property form the action table. For a state and a
    /// terminal tag, it encodes whether to shift, reduce, accept or report an error. Its columns
    /// are indexed by the token tags, so renumbering a token case without rebuilding these arrays
    /// would misparse.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_actionTableElements {
      get {
        return global::Soma.Core.SqlParserData.actionTableElements;
      }
    }
    
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_actionTableRowOffsets {
      get {
        return global::Soma.Core.SqlParserData.actionTableRowOffsets;
      }
    }
    
    /// <summary>
    /// Holds, for each production, how many stack entries a reduction pops. Index i must describe
    /// the same production as Reduction i in _fsyacc_reductions.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_reductionSymbolCounts {
      get {
        return global::Soma.Core.SqlParserData.reductionSymbolCounts;
      }
    }
    
    /// <summary>
    /// Gives the nonterminal that each production yields. The engine uses it, together with the
    /// goto table, to choose the next state after a reduction.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_productionToNonTerminalTable {
      get {
        return global::Soma.Core.SqlParserData.productionToNonTerminalTable;
      }
    }
    
    /// <summary>
    /// Marks the states that act without reading a lookahead token, so the engine can reduce there
    /// before asking the lexer for more input.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static ushort[] _fsyacc_immediateActions {
      get {
        return global::Soma.Core.SqlParserData.immediateActions;
      }
    }
    
    /// <summary>
    /// Builds a new array of the 43 reduction functions, Reduction0 to Reduction42, on each call.
    /// The engine calls entry i when it reduces by production i, so the position of each object in
    /// the array is significant. Inserting or reordering entries without the matching table changes
    /// would run the wrong semantic action.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Text.Parsing.IParseState, object>[] _fsyacc_reductions() {
      return new global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Text.Parsing.IParseState, object>[] {
          new Reduction0(), new Reduction1(), 
          new Reduction2(), new Reduction3(), 
          new Reduction4(), new Reduction5(), 
          new Reduction6(), new Reduction7(), 
          new Reduction8(), new Reduction9(), 
          new Reduction10(), new Reduction11(), 
          new Reduction12(), new Reduction13(), 
          new Reduction14(), new Reduction15(), 
          new Reduction16(), new Reduction17(), 
          new Reduction18(), new Reduction19(), 
          new Reduction20(), new Reduction21(), 
          new Reduction22(), new Reduction23(), 
          new Reduction24(), new Reduction25(), 
          new Reduction26(), new Reduction27(), 
          new Reduction28(), new Reduction29(), 
          new Reduction30(), new Reduction31(), 
          new Reduction32(), new Reduction33(), 
          new Reduction34(), new Reduction35(), 
          new Reduction36(), new Reduction37(), 
          new Reduction38(), new Reduction39(), 
          new Reduction40(), new Reduction41(), 
          new Reduction42()};
    }
    
    /// <summary>
    /// Puts every piece together into one Tables&lt;token&gt;. A new Tables, a new reduction array
    /// and new callback objects are created each time, so each parse made through start or engine
    /// works on its own instances. ParseErrorRich is the error callback that the engine calls with
    /// a ParseErrorContext when the action table signals an error.
    /// </summary>
    internal static global::Microsoft.FSharp.Text.Parsing.Tables<token> tables() {
      global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Text.Parsing.ParseErrorContext<token>, global::Microsoft.FSharp.Core.Unit> _fsyacc_parse_error_rich = new ParseErrorRich();
      // Arguments are positional and follow the Tables constructor order: reductions, end-of-input
      // tag (29), tag callback, data callback, action table and offsets, reduction symbol counts,
      // immediate actions, goto table and offsets, state-to-production table and offsets,
      // production-to-nonterminal table, error callback, terminal count (30) and error-terminal
      // tag (27). These integers must match the numbering that the SqlParserData arrays were built
      // against.
      return new global::Microsoft.FSharp.Text.Parsing.Tables<token>(_fsyacc_reductions(), ((int)(29)), new TagOfToken(), new DataOfToken(), Soma.Core.SqlParser._fsyacc_actionTableElements, Soma.Core.SqlParser._fsyacc_actionTableRowOffsets, Soma.Core.SqlParser._fsyacc_reductionSymbolCounts, Soma.Core.SqlParser._fsyacc_immediateActions, Soma.Core.SqlParser._fsyacc_gotos, Soma.Core.SqlParser._fsyacc_sparseGotoTableRowOffsets, Soma.Core.SqlParser._fsyacc_stateToProdIdxsTableElements, Soma.Core.SqlParser._fsyacc_stateToProdIdxsTableRowOffsets, Soma.Core.SqlParser._fsyacc_productionToNonTerminalTable, _fsyacc_parse_error_rich, ((int)(30)), ((int)(27)));
    }
    
    /// <summary>
    /// Runs the parser from any start state and returns the untyped result of the accepting
    /// reduction. The caller must pass a valid start state index and cast the result itself.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCountsAttribute(new int[] {1, 1, 1})]
    internal static object engine<a>(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Text.Lexing.LexBuffer<a>, token> lexer, global::Microsoft.FSharp.Text.Lexing.LexBuffer<a> lexbuf, int startState) {
      return global::Soma.Core.SqlParser.tables().Interpret(lexer, lexbuf, startState);
    }
    
    /// <summary>
    /// Main entry point. It parses from start state 0 and unboxes the result to SqlAst.Statement.
    /// The lexer function is called repeatedly on lexbuf to get tokens, and it must produce token
    /// instances whose tags fit the tables. Any exception thrown by the lexer, the reductions or
    /// the error callback reaches the caller.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCountsAttribute(new int[] {1, 1})]
    internal static SqlAst.Statement start<a>(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Text.Lexing.LexBuffer<a>, token> lexer, global::Microsoft.FSharp.Text.Lexing.LexBuffer<a> lexbuf) {
      // UnboxGeneric throws if the value produced by the accepting reduction is not a
      // SqlAst.Statement, so the reduction for start state 0 has to produce that type.
      return global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SqlAst.Statement>(global::Soma.Core.SqlParser.tables().Interpret(lexer, lexbuf, 0));
    }
    
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    internal partial class token : global::System.IEquatable<token>, global::System.Collections.IStructuralEquatable, global::System.IComparable<token>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Case number of the union value. Tag-based checks such as IsWHERE read only this field, and
      /// the engine receives it through TagOfToken to index the action table. The nested case
      /// classes carry the string item, while payload-less cases are bare token instances holding
      /// only this tag.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      
      /// <summary>
      /// Tags 0, 1 and 2 each have one shared instance, created once when the type is initialized.
      /// Every EOF, LPAREN or RPAREN token is therefore the same object, so comparing references
      /// works for them.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly token _unique_EOF = new token(0);
      
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly token _unique_LPAREN = new token(1);
      
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly token _unique_RPAREN = new token(2);
      
      /// <summary>
      /// Only sets the tag. The nested case classes and the shared singletons use it, so the tag
      /// passed here has to match the case number that _fsyacc_dataOfToken expects.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal token(int _tag) {
        this._tag = _tag;
      }
      
      /// <summary>
      /// Every New... factory below creates a new instance of its nested case class around the
      /// given string, and the CompilationMappingAttribute records the case number (26 here). The
      /// string is kept as it is, including null, and null later reaches the reductions through
      /// _fsyacc_dataOfToken.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 26)]
      internal static token NewWHITESPACES(string item) {
        return new token.WHITESPACES(item);
      }
      
      /// <summary>
      /// Every Is... property compares _tag with a constant, not the runtime type, so it stays
      /// correct only while each case class stores the tag listed in its factory's attribute.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsWHITESPACES {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 26);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 25)]
      internal static token NewNEWLINE(string item) {
        return new token.NEWLINE(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsNEWLINE {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 25);
        }
      }
      
      /// <summary>
      /// Tag 24 is the column for this case in the action table, and _fsyacc_dataOfToken reads its
      /// item in case 24.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 24)]
      internal static token NewSET(string item) {
        return new token.SET(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsSET {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 24);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 23)]
      internal static token NewSELECT(string item) {
        return new token.SELECT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsSELECT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 23);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 22)]
      internal static token NewFROM(string item) {
        return new token.FROM(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsFROM {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 22);
        }
      }
      
      /// <summary>
      /// Tag 21. A WHERE token and a WORD token with the same text reach different action table
      /// columns, so the lexer's choice of case, not the text, decides how the grammar treats it.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 21)]
      internal static token NewWHERE(string item) {
        return new token.WHERE(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsWHERE {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 21);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 20)]
      internal static token NewHAVING(string item) {
        return new token.HAVING(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsHAVING {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 20);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 19)]
      internal static token NewGROUP_BY(string item) {
        return new token.GROUP_BY(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsGROUP_BY {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 19);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 18)]
      internal static token NewORDER_BY(string item) {
        return new token.ORDER_BY(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsORDER_BY {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 18);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 17)]
      internal static token NewFOR_UPDATE(string item) {
        return new token.FOR_UPDATE(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsFOR_UPDATE {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 17);
        }
      }
      
      /// <summary>
      /// Tag 16. It shares the string payload convention of the other cases, so a reduction
      /// receives the lexed text as it appeared, for example "and" or "AND".
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 16)]
      internal static token NewAND(string item) {
        return new token.AND(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsAND {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 16);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 15)]
      internal static token NewOR(string item) {
        return new token.OR(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsOR {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 15);
        }
      }
      
      /// <summary>
      /// Tag 14. Any text the lexer sorts as WORD reaches case 14 of _fsyacc_dataOfToken and is
      /// returned unchanged.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 14)]
      internal static token NewWORD(string item) {
        return new token.WORD(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsWORD {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 14);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 13)]
      internal static token NewOTHER(string item) {
        return new token.OTHER(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsOTHER {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 13);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 12)]
      internal static token NewBLOCK_COMMENT(string item) {
        return new token.BLOCK_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsBLOCK_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 12);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 11)]
      internal static token NewLINE_COMMENT(string item) {
        return new token.LINE_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsLINE_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 11);
        }
      }
      
      /// <summary>
      /// Tag 10. Its payload reaches the reduction through case 10 of _fsyacc_dataOfToken, just as
      /// the other comment cases do through cases 4 to 12.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)]
      internal static token NewIF_COMMENT(string item) {
        return new token.IF_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsIF_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 10);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
      internal static token NewELIF_COMMENT(string item) {
        return new token.ELIF_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsELIF_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 9);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
      internal static token NewELSE_COMMENT(string item) {
        return new token.ELSE_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsELSE_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 8);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
      internal static token NewEND_COMMENT(string item) {
        return new token.END_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsEND_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 7);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
      internal static token NewFOR_COMMENT(string item) {
        return new token.FOR_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsFOR_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 6);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
      internal static token NewBIND_VAR_COMMENT(string item) {
        return new token.BIND_VAR_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsBIND_VAR_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 5);
        }
      }
      
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
      internal static token NewEMBEDDED_VAR_COMMENT(string item) {
        return new token.EMBEDDED_VAR_COMMENT(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsEMBEDDED_VAR_COMMENT {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 4);
        }
      }
      
      /// <summary>
      /// Tag 3 is the lowest tag with a payload. Tags below it belong to the payload-less
      /// singletons.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
      internal static token NewLITERAL(string item) {
        return new token.LITERAL(item);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool IsLITERAL {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get {
          return (this._tag == 3);
        }
      }
      
      /// <summary>
      /// Returns the shared tag-2 instance instead of allocating one, so each RPAREN is the same
      /// object as _unique_RPAREN, and _fsyacc_dataOfToken gives null for it.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static token RPAREN {
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        get {
          return token._unique_RPAREN;
        }
      }
    }
  }
}
