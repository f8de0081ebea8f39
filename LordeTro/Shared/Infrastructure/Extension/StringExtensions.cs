namespace LordeTro.Shared.Infrastructure.Extension
{
    /// <summary>
    /// Helpers for text.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Gives the part of a text after the last occurrence of a character, or the whole text
        /// when it does not hold the character.
        /// </summary>
        public static string SubstringAfterLast(this string text, char separator)
        {
            return text.Substring(text.LastIndexOf(separator) + 1);
        }

        /// <summary>
        /// Puts a character before and after a text, as quotes around a name.
        /// </summary>
        public static string Enclose(this string text, char mark)
        {
            return mark + text + mark;
        }
    }
}
