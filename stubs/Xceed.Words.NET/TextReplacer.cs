// Stands in for the DocX library's text replacement: literal, within each text run (w:t).
using DocumentFormat.OpenXml;

using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Xceed.Words.NET
{
    /// <summary>
    /// Literal text replacement over the w:t elements of a part of a document
    /// </summary>
    internal static class TextReplacer
    {
        /// <summary>
        /// Replaces the text in every w:t under the given element. Text split over several runs is
        /// not found.
        /// </summary>
        internal static void Replace(OpenXmlElement scope, string searchValue, string newValue)
        {
            foreach (var text in scope.Descendants<W.Text>())
            {
                var value = text.Text;
                if (value.Contains(searchValue))
                {
                    text.Text = value.Replace(searchValue, newValue ?? string.Empty);
                    // Keeps leading and trailing spaces of the new text.
                    text.Space = SpaceProcessingModeValues.Preserve;
                }
            }
        }
    }
}
