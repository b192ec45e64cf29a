namespace Zentevo.Text
{
    /// <summary>
    ///     String helpers shared by the Zentevo library
    /// </summary>
    internal static class StringUtility
    {
        /// <summary>
        ///     Determines whether the specified text is null or empty.
        /// </summary>
        /// <param name="text">The text.</param>
        public static bool IsNullOrEmpty(string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}
