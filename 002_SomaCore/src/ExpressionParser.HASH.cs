/*
 * Supplies the ordering, hashing and equality logic for token values by switching on the concrete
 * case of the token union. Cases that carry a string payload compare ordinally and hash from that
 * string, and the BOOLEAN case uses its flag. Every other case falls back to its Tag for hashing,
 * compares as zero and counts as equal. Comparison and equality cast the second token to the first
 * token's case, so callers must pass two tokens of the same case. The two comparison entry points
 * share one private comparer, and hashing runs through HashOf and then CombineHash.
 */
using Microsoft.FSharp.Core;

namespace Soma.Core
{
    internal static partial class ExpressionParser
    {
        /// <summary>
        /// Added into every combined hash; the sum can overflow, which is why CombineHash runs
        /// unchecked and wraps around.
        /// </summary>
        private const int HashSeed = -1640531527;

        /// <summary>
        /// The Unit argument is ignored. The result is the ordinal or boolean ordering from
        /// CompareTokens, or zero for cases with no payload.
        /// </summary>
        internal static int CompareTokenTo(token @this, token obj, Unit unitVar)
        {
            return CompareTokens(@this, obj);
        }

        /// <summary>
        /// Gives the same result as CompareTokenTo. objCast goes through the same cast to this
        /// token's case, so a token of another case throws InvalidCastException.
        /// </summary>
        internal static int CompareTokenToCast(token @this, token objCast, Unit unitVar)
        {
            return CompareTokens(@this, objCast);
        }

        internal static int GetTokenHashCode(token @this, Unit unitVar)
        {
            // Equal tokens get equal hashes here, because the hash depends only on Tag and on the
            // same payload that TokenEquals compares.
            switch (@this)
            {
                case token.NOT left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.TYPENAME left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.IDENT left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.STRING left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.DECIMAL left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.DOUBLE left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.SINGLE left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.UNATIVEINT left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.NATIVEINT left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.UINT64 left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.INT64 left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.UINT32 left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.INT32 left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.UINT16 left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.INT16 left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.SBYTE left: return CombineHash(@this.Tag, HashOf(left.item));
                case token.BYTE left: return CombineHash(@this.Tag, HashOf(left.item));
                // true feeds 1 and false feeds 0 into the mix with the tag.
                case token.BOOLEAN left: return CombineHash(@this.Tag, left.item ? 1 : 0);
                // Cases with no payload hash to their bare Tag, without HashSeed or any mixing.
                default: return @this.Tag;
            }
        }

        internal static bool TokenEquals(token @this, token that, Unit unitVar)
        {
            // That must already be known to be the same case as this token. The cast throws
            // InvalidCastException otherwise.
            switch (@this)
            {
                case token.NOT left: return string.Equals(left.item, ((token.NOT)that).item);
                case token.TYPENAME left: return string.Equals(left.item, ((token.TYPENAME)that).item);
                case token.IDENT left: return string.Equals(left.item, ((token.IDENT)that).item);
                case token.STRING left: return string.Equals(left.item, ((token.STRING)that).item);
                case token.DECIMAL left: return string.Equals(left.item, ((token.DECIMAL)that).item);
                case token.DOUBLE left: return string.Equals(left.item, ((token.DOUBLE)that).item);
                case token.SINGLE left: return string.Equals(left.item, ((token.SINGLE)that).item);
                case token.UNATIVEINT left: return string.Equals(left.item, ((token.UNATIVEINT)that).item);
                case token.NATIVEINT left: return string.Equals(left.item, ((token.NATIVEINT)that).item);
                case token.UINT64 left: return string.Equals(left.item, ((token.UINT64)that).item);
                case token.INT64 left: return string.Equals(left.item, ((token.INT64)that).item);
                case token.UINT32 left: return string.Equals(left.item, ((token.UINT32)that).item);
                case token.INT32 left: return string.Equals(left.item, ((token.INT32)that).item);
                case token.UINT16 left: return string.Equals(left.item, ((token.UINT16)that).item);
                case token.INT16 left: return string.Equals(left.item, ((token.INT16)that).item);
                case token.SBYTE left: return string.Equals(left.item, ((token.SBYTE)that).item);
                case token.BYTE left: return string.Equals(left.item, ((token.BYTE)that).item);
                case token.BOOLEAN left: return left.item == ((token.BOOLEAN)that).item;
                // Cases with no payload are equal once their case matches.
                default: return true;
            }
        }

        private static int CompareTokens(token left, token right)
        {
            switch (left)
            {
                // CompareOrdinal compares UTF-16 code units, so "B" (66) sorts before "a" (97). A
                // null string sorts before any non-null one.
                case token.NOT l: return string.CompareOrdinal(l.item, ((token.NOT)right).item);
                case token.TYPENAME l: return string.CompareOrdinal(l.item, ((token.TYPENAME)right).item);
                case token.IDENT l: return string.CompareOrdinal(l.item, ((token.IDENT)right).item);
                case token.STRING l: return string.CompareOrdinal(l.item, ((token.STRING)right).item);
                case token.DECIMAL l: return string.CompareOrdinal(l.item, ((token.DECIMAL)right).item);
                case token.DOUBLE l: return string.CompareOrdinal(l.item, ((token.DOUBLE)right).item);
                case token.SINGLE l: return string.CompareOrdinal(l.item, ((token.SINGLE)right).item);
                case token.UNATIVEINT l: return string.CompareOrdinal(l.item, ((token.UNATIVEINT)right).item);
                case token.NATIVEINT l: return string.CompareOrdinal(l.item, ((token.NATIVEINT)right).item);
                case token.UINT64 l: return string.CompareOrdinal(l.item, ((token.UINT64)right).item);
                case token.INT64 l: return string.CompareOrdinal(l.item, ((token.INT64)right).item);
                case token.UINT32 l: return string.CompareOrdinal(l.item, ((token.UINT32)right).item);
                case token.INT32 l: return string.CompareOrdinal(l.item, ((token.INT32)right).item);
                case token.UINT16 l: return string.CompareOrdinal(l.item, ((token.UINT16)right).item);
                case token.INT16 l: return string.CompareOrdinal(l.item, ((token.INT16)right).item);
                case token.SBYTE l: return string.CompareOrdinal(l.item, ((token.SBYTE)right).item);
                case token.BYTE l: return string.CompareOrdinal(l.item, ((token.BYTE)right).item);
                // Boolean.CompareTo orders false before true.
                case token.BOOLEAN l: return l.item.CompareTo(((token.BOOLEAN)right).item);
                default: return 0;
            }
        }

        private static int HashOf(string text)
        {
            // A null payload hashes to 0 instead of throwing.
            return text != null ? text.GetHashCode() : 0;
        }

        private static int CombineHash(int tag, int itemHash)
        {
            unchecked
            {
                // Example: tag 3 and itemHash 10 give 10 + 192 + 0 = 202, and adding HashSeed
                // gives -1640531325.
                return HashSeed + (itemHash + ((tag << 6) + (tag >> 2)));
            }
        }
    }
}
