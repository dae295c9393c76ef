// Stands in for the DocX library's table: caption, rows and inserting copies of a row.
using System;
using System.Collections.Generic;
using System.Linq;

using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Xceed.Words.NET
{
    /// <summary>
    /// Table of a document
    /// </summary>
    public class Table
    {
        private readonly W.Table _table;

        internal Table(W.Table table)
        {
            _table = table;
        }

        /// <summary>
        /// Caption of the table (w:tblCaption), or null when it has none
        /// </summary>
        public string TableCaption
        {
            get
            {
                return _table.GetFirstChild<W.TableProperties>()?.TableCaption?.Val?.Value;
            }
        }

        /// <summary>
        /// Number of rows
        /// </summary>
        public int RowCount
        {
            get
            {
                return _table.Elements<W.TableRow>().Count();
            }
        }

        /// <summary>
        /// Rows, top to bottom
        /// </summary>
        public List<Row> Rows
        {
            get
            {
                return _table.Elements<W.TableRow>().Select(r => new Row(r)).ToList();
            }
        }

        /// <summary>
        /// Inserts a copy of a row so that it becomes the row at the given index.
        /// </summary>
        /// <param name="pattern">Row to copy</param>
        /// <param name="index">Index of the new row, from 0 to RowCount</param>
        /// <returns>The inserted copy</returns>
        public Row InsertRow(Row pattern, int index)
        {
            var rows = _table.Elements<W.TableRow>().ToList();
            if (index < 0 || index > rows.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            var copy = (W.TableRow)pattern.Element.CloneNode(true);
            if (index < rows.Count)
            {
                _table.InsertBefore(copy, rows[index]);
            }
            else if (rows.Count > 0)
            {
                _table.InsertAfter(copy, rows[rows.Count - 1]);
            }
            else
            {
                _table.AppendChild(copy);
            }
            return new Row(copy);
        }
    }
}
