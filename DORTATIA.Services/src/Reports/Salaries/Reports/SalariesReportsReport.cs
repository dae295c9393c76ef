/*
 * Builds an Excel workbook with EPPlus that shows, per employee, the amount of work done, the
 * amount paid out and the balance as of one date, followed by a totals row, and can open the file
 * afterwards. The working PrepareReport overload points OutputDir at a ReportsTemp folder under
 * the application base directory, which creates the folder if needed. GetFileInfo deletes any
 * earlier file of that name, so a new report replaces the old one. A merged title over A1:D2, a
 * four-column header in row 3, and the rows written by AddRows and AddRow fill the single sheet.
 * After package.Save, StartReportProcess can hand the path to FileOpener. Every value arrives as a
 * preformatted string.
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

namespace DORTATIA.Services.Reports.Salaries.Reports
{
    /// <summary>
    /// Report service for Payment data. Only the overload taking a date and string rows writes a
    /// file.
    /// </summary>
    public class SalariesReportsReport<T> : IReportService<Payment>
    {
        #region Private Fields
        private ICore _core;
        /// <summary>
        /// Null until OutputDir is set. PrepareReport sets it before GetFileInfo(string, bool)
        /// reads it.
        /// </summary>
        private DirectoryInfo _outputDir = null;
        /// <summary>
        /// Name of the one sheet added per call. It cannot clash, because any old file is deleted
        /// before the package opens.
        /// </summary>
        private const string _worksheetName = "Salaries Reports report";
        #endregion Private Fields

        #region Public Properties
        public DirectoryInfo OutputDir
        {
            get { return _outputDir; }
            // Setting a directory that does not yet exist creates it immediately. A null value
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
        public SalariesReportsReport(ICore core)
        {
            _core = core;
        }
        #endregion Constructors

        #region Private Methods
        /// <summary>
        /// Joins OutputDir, the separator and the file name, so "salary.xlsx" becomes
        /// "&lt;base&gt;\ReportsTemp\salary.xlsx". Removing an existing file keeps ExcelPackage
        /// from loading the old workbook, where adding the same sheet name again would fail.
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
        /// Same result, but based on the given directory, leaving OutputDir untouched.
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
        /// Calls FileOpener.Open with the path and rethrows any exception with its stack trace
        /// kept.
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
        public void PrepareReport(string fileName, List<Payment> objects, bool isShow)
        {
            if (objects == null)
                return;
        }

        /// <summary>
        /// rowObjects holds one four-string array per employee. totals needs three strings. date
        /// appears only in the title.
        /// </summary>
        public void PrepareReport(string fileName, DateTime date, List<string[]> rowObjects, string[] totals, bool isShow)
        {
            // A null or empty list ends the call before the folder or file is created, and no file
            // is written.
            if (rowObjects == null || rowObjects.Count < 1) { return; }

            try
            {
                // BaseDirectory normally carries a trailing separator, so appending "ReportsTemp"
                // yields a subfolder of it, which the setter creates.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp");
                var file = GetFileInfo($"{fileName}.xlsx");

                using (var package = new ExcelPackage(file))
                {
                    // create the worksheet
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(_worksheetName);

                    package.Workbook.Styles.CreateNamedStyle("HyperLink").Style.Font.UnderLine = true;

                    if (worksheet != null)
                    {
                        // The date is formatted with the invariant culture as dd.MM.yyyy, so the
                        // day and month always have two digits regardless of locale.
                        worksheet.Cells["A1"].Value = $"Отчет о платежах и задолженности сотрудникам на дату: {date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture)}";

                        // A1:D2 is merged so the title covers all four columns. Its font grows by
                        // 8 points from the default.
                        using (var range = worksheet.Cells["A1:D2"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.CenterContinuous;
                            range.Style.Font.Bold = true;
                            range.Style.Font.Size += 8;
                        }


                        // Header in row 3. Its order (name, done, paid, balance) must match
                        // AddRow's subItems[0..3] and the B–D totals.
                        worksheet.Cells[3, 1].Value = "Ф.И.О. сотрудника";
                        worksheet.Cells[3, 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 2].Value = $"Выполненно";
                        worksheet.Cells[3, 2].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 3].Value = $"Выдано";
                        worksheet.Cells[3, 3].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 4].Value = $"Баланс";
                        worksheet.Cells[3, 4].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                        // Data begins at row 4. With 2 employees, rows 4–5 hold data and row 6
                        // holds the totals.
                        AddRows(worksheet, 4, rowObjects, totals);

                        worksheet.Cells[$"A3:D3"].Style.Font.Bold = true;
                        worksheet.Cells[$"A3:D3"].Style.Font.Size += 1;

                        worksheet.Cells[$"A3:D3"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.CenterContinuous;

                        // Width 50 leaves room for full employee names. The three amount columns
                        // share width 20.
                        worksheet.Column(1).Width = 50;
                        worksheet.Column(2).Width = 20;
                        worksheet.Column(3).Width = 20;
                        worksheet.Column(4).Width = 20;
                    }
                    package.Save();

                    // Opening happens only after Save, so FileOpener receives a complete file.
                    if (isShow)
                    {
                        StartReportProcess(file.FullName);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Public Methods
   
        #region Private Methods
        /// <summary>
        /// Writes each array on consecutive rows from startRowID, then a totals row on the next
        /// row. Each array needs four entries and totals three; fewer throw
        /// IndexOutOfRangeException. Returns the count of data rows.
        /// </summary>
        private int AddRows(ExcelWorksheet worksheet, int startRowID, List<string[]> objects, string[] totals)
        {
            var rowID = startRowID;

            foreach (var item in objects)
            {
                AddRow(worksheet, rowID, item);
                rowID++;
            }

            worksheet.Cells[$"A{rowID}"].Value = $"Итого";
            worksheet.Cells[$"A{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"A{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"A{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            // totals[0], [1] and [2] fill B, C and D under done, paid and balance. Unlike the data
            // rows, all three are right-aligned.
            worksheet.Cells[$"B{rowID}"].Value = totals[0];
            worksheet.Cells[$"B{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"B{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"B{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"C{rowID}"].Value = totals[1];
            worksheet.Cells[$"C{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"C{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"C{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            worksheet.Cells[$"D{rowID}"].Value = totals[2];
            worksheet.Cells[$"D{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"D{rowID}"].Style.Font.Bold = true;
            worksheet.Cells[$"D{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

            return objects.Count;
        }

        /// <summary>
        /// Puts subItems[0..3] into A–D. Only D, the balance, is right-aligned; B and C stay
        /// left-aligned. The values are strings, so Excel keeps them as text.
        /// </summary>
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
            worksheet.Cells[$"D{rowID}"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"D{rowID}"].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
        }
        #endregion Private Methods     
    }
}
