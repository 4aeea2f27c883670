/*
 * String helpers used to match CSV fields and lay out labels.
 */
namespace ExtensionMethods
{
    public static class StringExtensions
    {
        public static string EntferneDoubleQuotes(this string str)
        {
            return str.Replace("\"", "");
        }

        public static string ErweitereAuf(this string str, int laenge)
        {
            // Pads with trailing spaces; longer strings come back unchanged.
            return str.PadRight(laenge);
        }
    }
}
