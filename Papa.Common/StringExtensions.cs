using System;
using System.Text;

namespace Papa.Common
{
    /// <summary>
    /// Extensions for string handling
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Removes all occurrences of character from string
        /// </summary>
        /// <param name="text">Text with character to remove</param>
        /// <param name="character">Character to remove from the input text</param>
        /// <returns>A copy of the text string with all occurrences of character removed</returns>
        public static string RemoveChar(this string text, char character)
        {
            // Splitting on the character and joining the pieces drops every occurrence, e.g.
            // "a-b-c" gives "a", "b", "c" and then "abc"; a null text throws.
            var parts = text.Split(character);
            var sb = new StringBuilder();

            foreach (string t in parts)
            {
                sb.Append(t);
            }

            return sb.ToString();
        }
    }
}
