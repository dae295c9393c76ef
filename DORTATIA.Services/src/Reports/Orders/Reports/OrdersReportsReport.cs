/*
 * Builds an Excel workbook with EPPlus that lists completed orders between two dates, one row per
 * caller-supplied string array, followed by a totals row, and can open it afterwards. The working
 * overload of PrepareReport first sets OutputDir to a ReportsTemp folder under the application
 * base directory, which creates that folder if needed. GetFileInfo then deletes any earlier file
 * of the same name, so each call replaces the previous report. The sheet gets a merged title over
 * rows 1–2, a nine-column header in row 3, and the data rows from AddRows, which writes one row
 * per array through AddRow and then a totals row. Only after package.Save does StartReportProcess
 * pass the file path to FileOpener. All cell values, totals included, arrive as finished strings,
 * and nothing is summed here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using OfficeOpenXml;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Interfaces;
using DORTATIA.DataLayer.Model;

#pragma warning disable CA1305 // Specify IFormatProvider
#pragma warning disable CA1307
#pragma warning disable CA1416
#pragma warning disable CA1806

namespace DORTATIA.Services.Reports.Orders.Reports
{
    /// <summary>
    /// Report service for Job data. Only the date-range overload of PrepareReport writes a file.
    /// </summary>
    public class OrdersReportsReport<T> : IReportService<Job>
    {
        #region Private Fields
        private ICore _core;
        /// <summary>
        /// Stays null until OutputDir is assigned. GetFileInfo(string, bool) reads it, so
        /// PrepareReport must assign OutputDir before it asks for a file.
        /// </summary>
        private DirectoryInfo _outputDir = null;
        /// <summary>
        /// Name of the only sheet each call adds. The target file is deleted first, so the new
        /// package never already has a sheet with this name.
        /// </summary>
        private const string _worksheetName = "Orders Reports report";
        #endregion Private Fields

        #region Public Properties
        public DirectoryInfo OutputDir
        {
            get { return _outputDir; }
            // Assigning a directory that does not exist creates it on disk at once. A null value
            // throws at the Exists check.
            set
            {
                _outputDir = value;
                if (!_outputDir.Exists)
                {
                    _outputDir.Create();
                }
            }
        }
        #endregion Public Properties

        #region Constructors
        public OrdersReportsReport(ICore core)
        {
            _core = core;
        }
        #endregion Constructors

        #region Private Methods
        /// <summary>
        /// Builds the path as OutputDir, then the platform separator, then the file name: with
        /// OutputDir "C:\App\ReportsTemp" and "r.xlsx" it gives "C:\App\ReportsTemp\r.xlsx".
        /// Deleting an existing file matters because ExcelPackage would otherwise load the old
        /// workbook, and adding the sheet of the same name again would then fail.
        /// </summary>
        private FileInfo GetFileInfo(string file, bool deleteIfExists = true)
        {
            var fileInfo = new FileInfo($@"{OutputDir.FullName}{Path.DirectorySeparatorChar}{file}");
            if (deleteIfExists && fileInfo.Exists)
            {
                fileInfo.Delete();
            }
            return fileInfo;
        }

        /// <summary>
        /// Same as the overload above, but it uses the given directory and neither reads nor
        /// changes OutputDir.
        /// </summary>
        private FileInfo GetFileInfo(DirectoryInfo altOutputDir, string file, bool deleteIfExists = true)
        {
            var fileInfo = new FileInfo($@"{altOutputDir.FullName}{Path.DirectorySeparatorChar}{file}");
            if (deleteIfExists && fileInfo.Exists)
            {
                fileInfo.Delete();
            }
            return fileInfo;
        }
        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Passes the path straight to FileOpener.Open. Any exception is rethrown with its original
        /// stack trace.
        /// </summary>
        public void StartReportProcess(string reportFilePath)
        {
            try
            {
                DORTATIA.Common.Utils.FileOpener.Open(reportFilePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only checks for null; no file is produced by this overload.
        /// </summary>
        public void PrepareReport(string fileName, List<Job> objects, bool isShow)
        {
            if (objects == null)
                return;
        }

        /// <summary>
        /// rowObjects holds one nine-string array per order row, in header order. totals holds the
        /// four total strings. staff only changes the title line.
        /// </summary>
        public void PrepareReport(string fileName, DateTime dateFrom, DateTime dateTo, List<string[]> rowObjects, string[] totals, bool isShow, Staff staff = null)
        {
            // A null or empty row list returns before any folder or file is touched. totals is not
            // checked here, but AddRows indexes it.
            if (rowObjects == null || rowObjects.Count < 1) { return; }

            try
            {
                // BaseDirectory normally ends with a separator, so plain concatenation gives
                // "<base>\ReportsTemp". The setter creates that folder.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp");
                var file = GetFileInfo($"{fileName}.xlsx");

                // The workbook is kept in memory until Save. Disposing the package afterwards
                // releases it, even if showing the file fails.
                using (var package = new ExcelPackage(file))
                {
                    // create the worksheet
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(_worksheetName);

                    package.Workbook.Styles.CreateNamedStyle("HyperLink").Style.Font.UnderLine = true;

                    if (worksheet != null)
                    {
                        // Dates use the invariant culture in the dd.MM.yyyy pattern, so the day
                        // and month always have two digits, whatever the machine locale. The \n
                        // splits the title into two lines. A null staff prints "Все" in place of a
                        // name.
                        worksheet.Cells["A1"].Value = $"Отчет о выполненных работах с {dateFrom.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture)} по {dateTo.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture)}. \nИсполнитель: {(staff != null ? staff.FullName :"Все")}";

                        // Merges A1:I2 so the title spans all nine columns. Font.Size += 8 raises
                        // the size relative to the current default.
                        using (var range = worksheet.Cells["A1:I2"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.CenterContinuous;
                            range.Style.Font.Bold = true;
                            range.Style.Font.Size += 8;
                        }

                        // Header in row 3. The column order here must match AddRow's
                        // subItems[0..8] and the totals placement in AddRows.
                        worksheet.Cells[3, 1].Value = "Исполнен";
                        worksheet.Cells[3, 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 2].Value = $"№ заказа";
                        worksheet.Cells[3, 2].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 3].Value = $"Дата";
                        worksheet.Cells[3, 3].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 4].Value = $"Услуга";
                        worksheet.Cells[3, 4].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 5].Value = $"Сумма";
                        worksheet.Cells[3, 5].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 6].Value = $"Сумма НДС";
                        worksheet.Cells[3, 6].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 7].Value = $"Итого";
                        worksheet.Cells[3, 7].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 8].Value = $"Исполнитель";
                        worksheet.Cells[3, 8].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 9].Value = $"Начислено";
                        worksheet.Cells[3, 9].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        // Data starts at row 4, directly under the header. With 3 arrays, rows 4–6
                        // hold data and row 7 holds the totals.
                        AddRows(worksheet, 4, rowObjects, totals);

                        // These styles touch only header row 3, so running them after the data
                        // rows does not change any data cell.
                        worksheet.Cells[$"A3:I3"].Style.Font.Bold = true;
                        worksheet.Cells[$"A3:I3"].Style.Font.Size += 1;

                        worksheet.Cells[$"A3:I3"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.CenterContinuous;

                        // Widths are in Excel character units. Columns 4 and 8 are wider for the
                        // service and executor text.
                        worksheet.Column(1).Width = 12;
                        worksheet.Column(2).Width = 12;
                        worksheet.Column(3).Width = 12;
                        worksheet.Column(4).Width = 25;
                        worksheet.Column(5).Width = 12;
                        worksheet.Column(6).Width = 12;
                        worksheet.Column(7).Width = 12;
                        worksheet.Column(8).Width = 25;
                        worksheet.Column(9).Width = 12;
                    }
                    package.Save();

                    // Opening comes after Save, so the file on disk is already complete when
                    // FileOpener receives its path.
                    if (isShow)
                    {
                        StartReportProcess(file.FullName);
                    }
                }
            }
            catch (Exception)
            {
                // Failures from the file system, EPPlus or the opener reach the caller unchanged.
                throw;
            }
        }
        #endregion Public Methods
   
        #region Private Methods
        /// <summary>
        /// Writes rows from startRowID downward, then a totals row on the next free row. objects
        /// must be non-null, each array needs at least nine entries, and totals at least four;
        /// shorter arrays throw IndexOutOfRangeException. Returns the number of data rows, not the
        /// last row index.
        /// </summary>
        private int AddRows(ExcelWorksheet worksheet, int startRowID, List<string[]> objects, string[] totals)
        {
            var rowID = startRowID;

            foreach (var item in objects)
            {
                AddRow(worksheet, rowID, item);
                rowID++;
            }

            // The "Итого" label is merged across A:D, so the totals line up under the amount
            // columns.
            worksheet.Cells[$"A{rowID}"].Value = $"Итого";
            using (var range = worksheet.Cells[$"A{rowID}:D{rowID}"])
            {
                range.Merge = true;
                range.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                range.Style.Font.Bold = true;
                range.Style.Font.Size += 1;
                range.Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
            }
            
            // totals[0..2] go to E–G (amount, VAT, total). Column H, the executor, gets no total.
            worksheet.Cells[$"E{rowID}"].Value = totals[0];
            worksheet.Cells[$"E{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"E{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"E{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"F{rowID}"].Value = totals[1];
            worksheet.Cells[$"F{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"F{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"F{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"G{rowID}"].Value = totals[2];
            worksheet.Cells[$"G{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"G{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"G{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            // totals[3] lands in I, under "Начислено", skipping H.
            worksheet.Cells[$"I{rowID}"].Value = totals[3];
            worksheet.Cells[$"I{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"I{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"I{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            return objects.Count;
        }

        private void AddRow(ExcelWorksheet worksheet, int rowID, string[] subItems)
        {
            worksheet.Cells[$"A{rowID}"].Value = subItems[0];
            worksheet.Cells[$"A{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"A{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"B{rowID}"].Value = subItems[1];
            worksheet.Cells[$"B{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"B{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"C{rowID}"].Value = subItems[2];
            worksheet.Cells[$"C{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"C{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"D{rowID}"].Value = subItems[3];
            worksheet.Cells[$"D{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"D{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"E{rowID}"].Value = subItems[4];
            worksheet.Cells[$"E{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"E{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"F{rowID}"].Value = subItems[5];
            worksheet.Cells[$"F{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"F{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"G{rowID}"].Value = subItems[6];
            worksheet.Cells[$"G{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"G{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"H{rowID}"].Value = subItems[7];
            worksheet.Cells[$"H{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"H{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"I{rowID}"].Value = subItems[8];
            worksheet.Cells[$"I{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"I{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
        }
        #endregion Private Methods    

    }
}
