namespace LordaVan
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text up to its first line break.
        /// </summary>
        public static string FirstLine(this string text)
        {
            int end = text.IndexOfAny(new[] { '\r', '\n' });
            return end < 0 ? text : text.Substring(0, end);
        }
    }
}
