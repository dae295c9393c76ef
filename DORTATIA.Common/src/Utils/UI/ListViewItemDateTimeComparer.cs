/*
 * Compares ListView rows by the date parsed from one column's text, so it can serve as the list's
 * item sorter. For descending order the comparison is negated.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace DORTATIA.Common.Utils.UI
{
    /// <summary>
    /// Сравнение строк ListView по дате, показанной в колонке.
    /// </summary>
    public class ListViewItemDateTimeComparer : IComparer
    {
        private static readonly string[] _formats = { "dd.MM.yyyy", "dd-MM-yyyy", "dd.MM.yyyy HH:mm:ss", "dd-MM-yyyy HH:mm:ss" };
        private readonly int _column;
        private readonly SortOrder _order;

        public ListViewItemDateTimeComparer(int column, SortOrder order)
        {
            _column = column;
            _order = order;
        }

        public int Compare(object x, object y)
        {
            var result = GetDate((ListViewItem)x).CompareTo(GetDate((ListViewItem)y));
            return _order == SortOrder.Descending ? -result : result;
        }

        private DateTime GetDate(ListViewItem item)
        {
            // A row with fewer subitems than the column index is treated as empty text.
            var text = _column < item.SubItems.Count ? item.SubItems[_column].Text : string.Empty;
            DateTime date;
            // The day-first exact formats are tried before the culture-dependent general parse, so
            // "03.04.2020" reads as 3 April whatever the locale.
            if (DateTime.TryParseExact(text, _formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ||
                DateTime.TryParse(text, out date))
            {
                return date;
            }
            // Missing or unparseable dates become DateTime.MinValue, so those rows sort first in
            // ascending order.
            return DateTime.MinValue;
        }
    }
}
