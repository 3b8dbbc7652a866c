/*
 * Holds the message formats of the library's exceptions as read-only properties; DataException
 * puts the property's name in brackets before the text and fills {0} through string.Format.
 */
namespace Soma.Properties
{
    /// <summary>
    /// The message texts of the exceptions.
    /// </summary>
    internal static class Resources
    {
        internal static string SOMA1024
        {
            get { return "The context provider of {0} returned null."; }
        }

        internal static string SOMA1025
        {
            get { return "The entity {0} is not detached."; }
        }

        internal static string SOMA1026
        {
            get { return "The result of GetSingleResult must not be enumerable."; }
        }
    }
}
