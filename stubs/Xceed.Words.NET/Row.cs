// Stands in for the DocX library's table row: text replacement within the row and removal.
using System.Text.RegularExpressions;

using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Xceed.Words.NET
{
    /// <summary>
    /// Row of a table
    /// </summary>
    public class Row
    {
        internal Row(W.TableRow row)
        {
            Element = row;
        }

        /// <summary>
        /// Underlying row element
        /// </summary>
        internal W.TableRow Element { get; }

        /// <summary>
        /// Replaces every literal occurrence of a text inside each text run of the row.
        /// </summary>
        /// <param name="searchValue">Text to find</param>
        /// <param name="newValue">Replacement; null counts as empty</param>
        /// <param name="trackChanges">Not used: changes are never tracked</param>
        /// <param name="options">Not used: the search is literal and case-sensitive</param>
        public void ReplaceText(string searchValue, string newValue, bool trackChanges, RegexOptions options)
        {
            TextReplacer.Replace(Element, searchValue, newValue);
        }

        /// <summary>
        /// Removes the row from its table.
        /// </summary>
        public void Remove()
        {
            Element.Remove();
        }
    }
}
