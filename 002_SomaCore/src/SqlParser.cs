/*
 * Converts between the parser's token values, their integer tags and symbolic token ids, maps
 * production indexes to non-terminals, and gives each token a printable name. A token from the
 * lexer goes through tagOfToken to the integer index the parse tables use; tokenTagToTokenId and
 * prodIdxToNonTerminal turn table indexes back into symbolic ids, for example when reporting a
 * syntax error. Token tags 1 to 26 mean the same thing in every mapping, 0 stands for EOF, 27 is
 * the error terminal and 29 is end of input. TokenItemEquals compares the string payloads of two
 * tokens whose tags are already known to match.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Text;
using Microsoft.FSharp.Text.Lexing;
using Microsoft.FSharp.Text.Parsing;
namespace Soma.Core
{
  internal static partial class SqlParser
  {
    /// <summary>
    /// Compares the string contents of two tokens that carry the same tag
    /// </summary>
    internal static bool TokenItemEquals(token left, token right, Unit unitVar)
    {
      // Only the left token's tag chooses the branch, so both tokens must carry the same tag; if
      // they don't, the cast of right to left's case type throws InvalidCastException.
      switch (left.Tag)
      {
        // string.Equals compares ordinally and treats two nulls as equal, so two LITERAL tokens
        // both holding "a" return true, while "a" and "A" return false.
        case 3:
          return string.Equals(((token.LITERAL)left).item, ((token.LITERAL)right).item);
        case 4:
          return string.Equals(((token.EMBEDDED_VAR_COMMENT)left).item, ((token.EMBEDDED_VAR_COMMENT)right).item);
        case 5:
          return string.Equals(((token.BIND_VAR_COMMENT)left).item, ((token.BIND_VAR_COMMENT)right).item);
        case 6:
          return string.Equals(((token.FOR_COMMENT)left).item, ((token.FOR_COMMENT)right).item);
        case 7:
          return string.Equals(((token.END_COMMENT)left).item, ((token.END_COMMENT)right).item);
        case 8:
          return string.Equals(((token.ELSE_COMMENT)left).item, ((token.ELSE_COMMENT)right).item);
        case 9:
          return string.Equals(((token.ELIF_COMMENT)left).item, ((token.ELIF_COMMENT)right).item);
        case 10:
          return string.Equals(((token.IF_COMMENT)left).item, ((token.IF_COMMENT)right).item);
        case 11:
          return string.Equals(((token.LINE_COMMENT)left).item, ((token.LINE_COMMENT)right).item);
        case 12:
          return string.Equals(((token.BLOCK_COMMENT)left).item, ((token.BLOCK_COMMENT)right).item);
        case 13:
          return string.Equals(((token.OTHER)left).item, ((token.OTHER)right).item);
        case 14:
          return string.Equals(((token.WORD)left).item, ((token.WORD)right).item);
        case 15:
          return string.Equals(((token.OR)left).item, ((token.OR)right).item);
        case 16:
          return string.Equals(((token.AND)left).item, ((token.AND)right).item);
        case 17:
          return string.Equals(((token.FOR_UPDATE)left).item, ((token.FOR_UPDATE)right).item);
        case 18:
          return string.Equals(((token.ORDER_BY)left).item, ((token.ORDER_BY)right).item);
        case 19:
          return string.Equals(((token.GROUP_BY)left).item, ((token.GROUP_BY)right).item);
        case 20:
          return string.Equals(((token.HAVING)left).item, ((token.HAVING)right).item);
        case 21:
          return string.Equals(((token.WHERE)left).item, ((token.WHERE)right).item);
        case 22:
          return string.Equals(((token.FROM)left).item, ((token.FROM)right).item);
        case 23:
          return string.Equals(((token.SELECT)left).item, ((token.SELECT)right).item);
        case 24:
          return string.Equals(((token.SET)left).item, ((token.SET)right).item);
        case 25:
          return string.Equals(((token.NEWLINE)left).item, ((token.NEWLINE)right).item);
        case 26:
          return string.Equals(((token.WHITESPACES)left).item, ((token.WHITESPACES)right).item);
        // Tags without a case here, such as 0 to 2 for EOF and the parentheses, carry no string
        // payload, so any two tokens with such a tag count as equal.
        default:
          return true;
      }
    }

    /// <summary>
    /// Passes both tokens straight to TokenItemEquals, so the same-tag precondition applies here
    /// too.
    /// </summary>
    internal static bool TokenItemEqualsObject(token left, token right, Unit unitVar)
    {
      return TokenItemEquals(left, right, unitVar);
    }

    /// <summary>
    /// Maps a token id to its numeric tag
    /// </summary>
    internal static int TokenIdTag(tokenId id, Unit unitVar)
    {
      // Any tag from 1 to 28 passes through unchanged; everything else, including 0, becomes 0.
      // For example, tag 5 returns 5 and tag 29 returns 0.
      int tag = id.Tag;
      if (tag >= 1 && tag <= 28)
        return tag;
      return 0;
    }

    /// <summary>
    /// This function maps tokens to integer indexes
    /// </summary>
    internal static int tagOfToken(token t)
    {
      int num;
      // Each tag from 1 to 26 maps to itself, so a token's case tag doubles as its index into the
      // parse tables.
      switch (t.Tag)
      {
        case 1:
          num = 1;
          return num;
        case 2:
          num = 2;
          return num;
        case 3:
          num = 3;
          return num;
        case 4:
          num = 4;
          return num;
        case 5:
          num = 5;
          return num;
        case 6:
          num = 6;
          return num;
        case 7:
          num = 7;
          return num;
        case 8:
          num = 8;
          return num;
        case 9:
          num = 9;
          return num;
        case 10:
          num = 10;
          return num;
        case 11:
          num = 11;
          return num;
        case 12:
          num = 12;
          return num;
        case 13:
          num = 13;
          return num;
        case 14:
          num = 14;
          return num;
        case 15:
          num = 15;
          return num;
        case 16:
          num = 16;
          return num;
        case 17:
          num = 17;
          return num;
        case 18:
          num = 18;
          return num;
        case 19:
          num = 19;
          return num;
        case 20:
          num = 20;
          return num;
        case 21:
          num = 21;
          return num;
        case 22:
          num = 22;
          return num;
        case 23:
          num = 23;
          return num;
        case 24:
          num = 24;
          return num;
        case 25:
          num = 25;
          return num;
        case 26:
          num = 26;
          return num;
        // EOF (tag 0) and any tag above 26 fall through to 0, and tokenTagToTokenId maps 0 back to
        // TOKEN_EOF.
        default:
          num = 0;
          return num;
      }
    }

    /// <summary>
    /// This function maps integer indexes to symbolic token ids
    /// </summary>
    internal static tokenId tokenTagToTokenId(int tokenIdx)
    {
      tokenId id;
      // For 0 to 26 this reverses tagOfToken, so tagOfToken followed by this method returns the
      // token's own id; 27 and 29 cover the two reserved terminals, error and end_of_input.
      switch (tokenIdx)
      {
        case 0:
          id = tokenId.TOKEN_EOF;
          return id;
        case 1:
          id = tokenId.TOKEN_LPAREN;
          return id;
        case 2:
          id = tokenId.TOKEN_RPAREN;
          return id;
        case 3:
          id = tokenId.TOKEN_LITERAL;
          return id;
        case 4:
          id = tokenId.TOKEN_EMBEDDED_VAR_COMMENT;
          return id;
        case 5:
          id = tokenId.TOKEN_BIND_VAR_COMMENT;
          return id;
        case 6:
          id = tokenId.TOKEN_FOR_COMMENT;
          return id;
        case 7:
          id = tokenId.TOKEN_END_COMMENT;
          return id;
        case 8:
          id = tokenId.TOKEN_ELSE_COMMENT;
          return id;
        case 9:
          id = tokenId.TOKEN_ELIF_COMMENT;
          return id;
        case 10:
          id = tokenId.TOKEN_IF_COMMENT;
          return id;
        case 11:
          id = tokenId.TOKEN_LINE_COMMENT;
          return id;
        case 12:
          id = tokenId.TOKEN_BLOCK_COMMENT;
          return id;
        case 13:
          id = tokenId.TOKEN_OTHER;
          return id;
        case 14:
          id = tokenId.TOKEN_WORD;
          return id;
        case 15:
          id = tokenId.TOKEN_OR;
          return id;
        case 16:
          id = tokenId.TOKEN_AND;
          return id;
        case 17:
          id = tokenId.TOKEN_FOR_UPDATE;
          return id;
        case 18:
          id = tokenId.TOKEN_ORDER_BY;
          return id;
        case 19:
          id = tokenId.TOKEN_GROUP_BY;
          return id;
        case 20:
          id = tokenId.TOKEN_HAVING;
          return id;
        case 21:
          id = tokenId.TOKEN_WHERE;
          return id;
        case 22:
          id = tokenId.TOKEN_FROM;
          return id;
        case 23:
          id = tokenId.TOKEN_SELECT;
          return id;
        case 24:
          id = tokenId.TOKEN_SET;
          return id;
        case 25:
          id = tokenId.TOKEN_NEWLINE;
          return id;
        case 26:
          id = tokenId.TOKEN_WHITESPACES;
          return id;
        // 27 equals _fsyacc_tagOfErrorTerminal, which ties that property's value to TOKEN_error.
        case 27:
          id = tokenId.TOKEN_error;
          return id;
        default:
          // After subtracting 29, only tokenIdx 29 (_fsyacc_endOfInputTag) reaches case 0. Every
          // other value, such as 28 or a negative number, throws.
          switch (tokenIdx - 29)
          {
            case 0:
              id = tokenId.TOKEN_end_of_input;
              return id;
            default:
              throw new Exception("tokenTagToTokenId: bad token");
          }
      }
    }

    /// <summary>
    /// This function maps production indexes returned in syntax errors to strings
    /// representing the non terminal that would be produced by that production
    /// </summary>
    internal static nonTerminalId prodIdxToNonTerminal(int prodIdx)
    {
      nonTerminalId nonTerminalId;
      // Each production index identifies one alternative of a rule, so a non-terminal with several
      // alternatives shows up under several indexes. For example, 3 and 4 both give Statement, and
      // every index from 9 to 32 (24 alternatives) gives Node.
      switch (prodIdx)
      {
        // Index 0 belongs to the outer start symbol that wraps start, the symbol the parse begins
        // from.
        case 0:
          nonTerminalId = nonTerminalId.NONTERM__startstart;
          return nonTerminalId;
        case 1:
          nonTerminalId = nonTerminalId.NONTERM_start;
          return nonTerminalId;
        case 2:
          nonTerminalId = nonTerminalId.NONTERM_Prog;
          return nonTerminalId;
        case 3:
          nonTerminalId = nonTerminalId.NONTERM_Statement;
          return nonTerminalId;
        case 4:
          nonTerminalId = nonTerminalId.NONTERM_Statement;
          return nonTerminalId;
        case 5:
          nonTerminalId = nonTerminalId.NONTERM_NodeList;
          return nonTerminalId;
        case 6:
          nonTerminalId = nonTerminalId.NONTERM_NodeList;
          return nonTerminalId;
        case 7:
          nonTerminalId = nonTerminalId.NONTERM_NodeListOpt;
          return nonTerminalId;
        case 8:
          nonTerminalId = nonTerminalId.NONTERM_NodeListOpt;
          return nonTerminalId;
        case 9:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 10:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 11:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 12:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          // The Node alternatives share a single non-terminal, so an error report built from this
          // mapping names Node but cannot tell which of the 24 alternatives failed.
          return nonTerminalId;
        case 13:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 14:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 15:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 16:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 17:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 18:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 19:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 20:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 21:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 22:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 23:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 24:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 25:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 26:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 27:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 28:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 29:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 30:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 31:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 32:
          nonTerminalId = nonTerminalId.NONTERM_Node;
          return nonTerminalId;
        case 33:
          nonTerminalId = nonTerminalId.NONTERM_IfComment;
          return nonTerminalId;
        case 34:
          // The List and ListOpt pairs each take two indexes, which fits one production per
          // alternative of each rule.
          nonTerminalId = nonTerminalId.NONTERM_ElifCommentList;
          return nonTerminalId;
        case 35:
          nonTerminalId = nonTerminalId.NONTERM_ElifCommentList;
          return nonTerminalId;
        case 36:
          nonTerminalId = nonTerminalId.NONTERM_ElifCommentListOpt;
          return nonTerminalId;
        case 37:
          nonTerminalId = nonTerminalId.NONTERM_ElifCommentListOpt;
          return nonTerminalId;
        case 38:
          nonTerminalId = nonTerminalId.NONTERM_ElifComment;
          return nonTerminalId;
        case 39:
          nonTerminalId = nonTerminalId.NONTERM_ElseCommentOpt;
          return nonTerminalId;
        case 40:
          nonTerminalId = nonTerminalId.NONTERM_ElseCommentOpt;
          return nonTerminalId;
        case 41:
          nonTerminalId = nonTerminalId.NONTERM_ElseComment;
          return nonTerminalId;
        case 42:
          nonTerminalId = nonTerminalId.NONTERM_ForComment;
          return nonTerminalId;
        // Only indexes 0 to 42 are valid; anything else throws, so a production index from outside
        // this grammar causes an exception here rather than a wrong name.
        default:
          throw new Exception("prodIdxToNonTerminal: bad production index");
      }
    }

    /// <summary>
    /// Tag of the 'end_of_input' token
    /// </summary>
    internal static int _fsyacc_endOfInputTag
    {
      [DebuggerNonUserCode]
      get
      {
        // 29 comes after the error tag 27 and outside the range 1 to 26 that tagOfToken returns
        // for real tokens, so end of input cannot be mistaken for a token read from the SQL text.
        // tokenTagToTokenId maps 29 back to TOKEN_end_of_input.
        return 29;
      }
    }

    /// <summary>
    /// Tag of the 'error' token
    /// </summary>
    internal static int _fsyacc_tagOfErrorTerminal
    {
      [DebuggerNonUserCode]
      get
      {
        // 27 is the first tag after the last real token tag, 26 for WHITESPACES; tokenTagToTokenId
        // maps it to TOKEN_error.
        return 27;
      }
    }

    /// <summary>
    /// Token that's converted to string
    /// </summary>
    internal static string token_to_string(token t)
    {
      // Each name is the token's case name, and the string payload is never included. Two WORD
      // tokens holding different text both print "WORD"; use TokenItemEquals to tell such tokens
      // apart.
      switch (t.Tag)
      {
        case 0:
          return "EOF";
        case 1:
          return "LPAREN";
        case 2:
          return "RPAREN";
        case 3:
          return "LITERAL";
        case 4:
          return "EMBEDDED_VAR_COMMENT";
        case 5:
          return "BIND_VAR_COMMENT";
        case 6:
          return "FOR_COMMENT";
        case 7:
          return "END_COMMENT";
        case 8:
          return "ELSE_COMMENT";
        case 9:
          return "ELIF_COMMENT";
        case 10:
          return "IF_COMMENT";
        case 11:
          return "LINE_COMMENT";
        case 12:
          return "BLOCK_COMMENT";
        case 13:
          return "OTHER";
        case 14:
          return "WORD";
        case 15:
          return "OR";
        case 16:
          return "AND";
        case 17:
          return "FOR_UPDATE";
        case 18:
          return "ORDER_BY";
        case 19:
          return "GROUP_BY";
        case 20:
          return "HAVING";
        case 21:
          return "WHERE";
        case 22:
          return "FROM";
        case 23:
          return "SELECT";
        case 24:
          return "SET";
        case 25:
          return "NEWLINE";
        case 26:
          return "WHITESPACES";
        // Both tag 0 and any tag above 26 print "EOF", so the printed name alone cannot tell a
        // real EOF from an unexpected tag.
        default:
          return "EOF";
      }
    }
  }
}
