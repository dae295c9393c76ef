/*
 * Writes a turnover statement for a date range as an Excel workbook through the OfficeOpenXml
 * (EPPlus) package. PrepareReport checks both dictionaries, assigns OutputDir so the ReportsTemp
 * folder exists, and then gets a fresh file path from GetFileInfo, which deletes any older file
 * with that name. It writes the title, the column header and the opening balance. It then calls
 * AddRows twice, placing the expense block from the row count the income call returns, and writes
 * the closing balance after both blocks. The package is saved before FileOpener is asked to open
 * the file.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Journals.Tills.Reports
{
    /// <summary>
    /// Builds the turnover statement: a title with the period, an opening balance in row 4, an
    /// income block, an expense block, and a closing balance row. Generic parameter T is not used
    /// by any member.
    /// </summary>
    public class TotalTillsReport<T> : IReportService<Payment>
    {
        private ICore _core;
        private DirectoryInfo _outputDir;
        const string _worksheetName = "Total Tills report";

        /// <summary>
        /// The setter creates the directory when it is missing, so GetFileInfo can build a path
        /// inside it. Assigning null throws on the Exists check.
        /// </summary>
        public DirectoryInfo OutputDir
        {
            get
            {
                return _outputDir;
            }
            set
            {
                _outputDir = value;
                if (_outputDir.Exists == false)
                {
                    _outputDir.Create();
                }
            }
        }

        public TotalTillsReport(ICore core)
        {
            _core = core;
        }

        /// <summary>
        /// Joins the folder and file name by hand, so OutputDir must be assigned first or this
        /// throws. By default any existing file is deleted, so each report starts from an empty
        /// workbook.
        /// </summary>
        private FileInfo GetFileInfo(string file, bool deleteIfExists = true)
        {
            FileInfo fi = new FileInfo(OutputDir.FullName + Path.DirectorySeparatorChar + file);
            if (deleteIfExists && fi.Exists)
            {
                fi.Delete();
            }
            return fi;
        }

        /// <summary>
        /// Works like the other overload but uses a folder passed in by the caller, and that folder
        /// is not created if it is missing.
        /// </summary>
        private FileInfo GetFileInfo(DirectoryInfo altOutputDir, string file, bool deleteIfExists = true)
        {
            FileInfo fi = new FileInfo(altOutputDir.FullName + Path.DirectorySeparatorChar + file);
            if (deleteIfExists && fi.Exists)
            {
                fi.Delete();
            }
            return fi;
        }

        /// <summary>
        /// Opens the saved file with whatever application the system links to its extension. Any
        /// failure reaches the caller unchanged.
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
        /// Only checks for null or empty input and then returns. Nothing is written for a list of
        /// payments.
        /// </summary>
        public void PrepareReport(string fileName, List<Payment> objects, bool isShow)
        {
            if (objects == null)
            {
                return;
            }

            if (objects.Count < 1)
            {
                return;
            }
        }

        /// <summary>
        /// Both dictionaries must be non-null and non-empty; if either is missing, no file is
        /// produced. The closing balance is taken from total as given and is not computed from the
        /// two sums.
        /// </summary>
        public void PrepareReport(string fileName, DateTime dateFrom, DateTime dateTo, Dictionary<string, decimal> incomeObjects, Dictionary<string, decimal> expensesObjects, string total, bool isShow)
        {
            if (incomeObjects == null || incomeObjects.Count < 1)
            {
                return;
            }

            if (expensesObjects == null || expensesObjects.Count < 1)
            {
                return;
            }

            try
            {
                // Each call assigns OutputDir again, which creates the ReportsTemp folder if
                // needed before GetFileInfo uses it.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + $@"ReportsTemp");
                // If a file with this name exists, it is deleted here. A file held open by another
                // program makes the delete throw, and no report is written.
                FileInfo fi = GetFileInfo(string.Format("{0}.xlsx", fileName), true);

                // Section subtotals are rounded to two decimals with banker's rounding, so 10.125
                // becomes 10.12 and 10.135 becomes 10.14. The individual item amounts are written
                // unrounded.
                decimal incomeSum = incomeObjects.Values.Sum();
                incomeSum = Math.Round(incomeSum, 2, MidpointRounding.ToEven);

                decimal expensesSum = expensesObjects.Values.Sum();
                expensesSum = Math.Round(expensesSum, 2, MidpointRounding.ToEven);

                // The FileInfo points at a file that no longer exists, so the package starts an
                // empty workbook, and Save writes it to that path.
                using (ExcelPackage package = new ExcelPackage(fi))
                {
                    ExcelWorksheet workSheet = package.Workbook.Worksheets.Add(_worksheetName);
                    package.Workbook.Styles.CreateNamedStyle("HyperLink").Style.Font.UnderLine = true;                

                    if (workSheet != null)
                    {
                        // The invariant culture keeps the dd.MM.yyyy separators fixed as dots
                        // regardless of the machine's regional settings.
                        workSheet.Cells["A1"].Value = $"Оборотная ведомость с {dateFrom.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture)} по {dateTo.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture)}";

                        // Only two columns are used in this layout, so the title is merged across
                        // A1:B2 instead of a wider range.
                        using (ExcelRange titleRange = workSheet.Cells["A1:B2"])
                        {
                            titleRange.Merge = true;
                            titleRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            titleRange.Style.Font.Bold = true;
                            // The size is raised from the current default, so the title is four
                            // points larger than body text.
                            titleRange.Style.Font.Size += 4;
                        }

                        workSheet.Cells[3, 1].Value = $"Статья";
                        workSheet.Cells[3, 1].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        workSheet.Cells[3, 2].Value = $"Сумма";
                        workSheet.Cells[3, 2].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        // Row 3 is styled as one range after both header cells are filled.
                        workSheet.Cells["A3:B3"].Style.Font.Bold = true;
                        workSheet.Cells["A3:B3"].Style.Font.Size += 1;
                        workSheet.Cells["A3:B3"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        // balance begin info
                        workSheet.Cells[4, 1].Value = $"Остаток на начало:";
                        workSheet.Cells[4, 1].Style.Font.Bold = true;
                        workSheet.Cells[4, 1].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        workSheet.Cells[4, 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

                        // The opening balance is always written as the text 0.
                        workSheet.Cells[4, 2].Value = $"0";
                        workSheet.Cells[4, 2].Style.Font.Bold = true;
                        workSheet.Cells[4, 2].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        workSheet.Cells[4, 2].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        // incomes 
                        int firstTableRow = 5;
                        // The returned count places the next block. With three income entries,
                        // AddRows fills rows 5 to 9 and returns 5, so expenses start at row 10.
                        int sectionRowCount = AddRows(workSheet, firstTableRow, "Доходы", incomeObjects, incomeSum.ToString());
                  
                        // expenses 
                        int secondTableFirstRow = firstTableRow + sectionRowCount;
                        // Continuing the example, two expense entries fill rows 10 to 14 and
                        // return 4, so finalRow is 14.
                        sectionRowCount = AddRows(workSheet, secondTableFirstRow, "Расходы", expensesObjects, expensesSum.ToString());

                        // total info
                        int finalRow = secondTableFirstRow + sectionRowCount;
                        workSheet.Cells[$"A{finalRow}"].Value = $"Остаток на конец:";
                        workSheet.Cells[$"A{finalRow}"].Style.Font.Bold = true;
                        workSheet.Cells[$"A{finalRow}"].Style.Font.Size += 1;
                        workSheet.Cells[$"A{finalRow}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        workSheet.Cells[$"A{finalRow}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

                        // Stored as the string passed in, so this cell is text, not a number.
                        workSheet.Cells[$"B{finalRow}"].Value = total;
                        workSheet.Cells[$"B{finalRow}"].Style.Font.Size += 1;
                        workSheet.Cells[$"B{finalRow}"].Style.Font.Bold = true;
                        workSheet.Cells[$"B{finalRow}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        workSheet.Cells[$"B{finalRow}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                        // Column A is wide to hold the section titles and item names. Column B
                        // holds only amounts.
                        workSheet.Column(1).Width = 52;

                        workSheet.Column(2).Width = 22;
                    }
                
                    package.Save();

                    // This runs after Save, so the application that opens the file sees the
                    // finished workbook.
                    if (isShow)
                    {
                        StartReportProcess(fi.FullName);
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw passes the exception on and keeps its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Lays out one section: a merged, centered title row, one row per dictionary entry in
        /// enumeration order, then a subtotal row whose column A is left blank but bordered.
        /// Returns objects.Count + 2, which callers use to position the next block, so the count
        /// must change if rows are added here.
        /// </summary>
        private int AddRows(ExcelWorksheet worksheet, int startRowID, string sectionTitle, Dictionary<string, decimal> objects, string total)
        {
            int currRowId = startRowID;
            // The value goes into A only. The merge below then spreads it across A and B.
            worksheet.Cells[$"A{currRowId}"].Value = sectionTitle;

            using (ExcelRange sectionTitleRange = worksheet.Cells[$"A{currRowId}:B{currRowId}"])
            {
                sectionTitleRange.Merge = true;
                sectionTitleRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                sectionTitleRange.Style.Font.Bold = true;
                sectionTitleRange.Style.Border.BorderAround(ExcelBorderStyle.Thin);
            };

            // Moves past the title row so that the first entry lands directly under it.
            currRowId++;
            
            // Rows follow the dictionary's enumeration order. Entries are not sorted here.
            foreach (var item in objects)
            {
                AddRow(worksheet, currRowId, item);
                currRowId++;
            }

            // total info

            worksheet.Cells[$"A{currRowId}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            // Stored as text, while the item amounts above it are stored as decimals.
            worksheet.Cells[$"B{currRowId}"].Value = total;
            worksheet.Cells[$"B{currRowId}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"B{currRowId}"].Style.Font.Bold = true;
            worksheet.Cells[$"B{currRowId}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            // One title row, plus one row per entry, plus one subtotal row. For example, 3 entries
            // give 5 rows.
            return objects.Count + 2;
        }

        /// <summary>
        /// Writes one entry as a bordered row: the key, left-aligned, in A and the amount,
        /// right-aligned, in B.
        /// </summary>
        private void AddRow(ExcelWorksheet worksheet, int rowID, KeyValuePair<string, decimal> entry)
        {
            worksheet.Cells[$"A{rowID}"].Value = entry.Key;
            worksheet.Cells[$"A{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"A{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            // Unlike the subtotal, the amount is stored as a decimal, so Excel treats item values
            // as numbers.
            worksheet.Cells[$"B{rowID}"].Value = entry.Value;
            worksheet.Cells[$"B{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"B{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);
        }
    }
}
