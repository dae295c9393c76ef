/*
 * Builds a one-sheet Excel workbook of till payment operations with EPPlus from rows that are
 * already formatted as strings. It saves the workbook under a ReportsTemp folder in the
 * application base directory and can open it afterwards. The string-row PrepareReport sets
 * OutputDir, which creates the folder, and gets a fresh file through GetFileInfo. It then writes a
 * merged title in rows 1–2 and a seven-column header in row 3, and hands the data to AddRows.
 * AddRows calls AddRow once per row from row 4 and appends a total line. After saving,
 * StartReportProcess passes the file path to the common file opener.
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
    /// Implements the report service for Payment; its state is the core passed to the constructor
    /// and the output directory, which PrepareReport reassigns on every call that has rows.
    /// </summary>
    public class TillsReport<T> : IReportService<Payment>
    {
        private ICore _core;
        private DirectoryInfo _outputDir;
        /// <summary>
        /// Name of the single worksheet added to each generated workbook.
        /// </summary>
        const string _worksheetName = "Tills report";

        public DirectoryInfo OutputDir
        {
            get
            {
                return _outputDir;
            }
            // Assigning a directory creates it on disk if it is absent, so later writes under it
            // find the folder; assigning null throws when Exists is read.
            set
            {
                _outputDir = value;
                if (_outputDir.Exists == false)
                {
                    _outputDir.Create();
                }
            }
        }

        public TillsReport(ICore core)
        {
            _core = core;
        }

        /// <summary>
        /// Joins OutputDir's full name and the file name with the platform separator, so OutputDir
        /// must be set first. Deleting an existing file by default makes ExcelPackage start an
        /// empty workbook instead of loading the old one.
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
        /// Same as the other overload but relative to a directory the caller gives, which is not
        /// created here.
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
        /// The catch rethrows unchanged, so any failure from the opener reaches the caller with its
        /// original stack trace.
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
        /// Accepts Payment objects but returns without writing anything, whether the list is null,
        /// empty or filled.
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
        /// Each entry of rowObjects needs at least seven strings, mapped in order to columns A–G,
        /// and total lands in column C after the last data row. For example, three rows fill rows
        /// 4, 5 and 6, and the total goes on row 7. A null or empty list returns without creating a
        /// file.
        /// </summary>
        public void PrepareReport(string fileName, List<string[]> rowObjects, string total, bool isShow)
        {
            if (rowObjects == null || rowObjects.Count < 1)
            {
                return;
            }

            try
            {
                // BaseDirectory is concatenated directly with the folder name, so the folder sits
                // inside the application base directory; assigning through the property creates
                // it.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + $@"ReportsTemp");
                // ".xlsx" is appended to fileName, and an existing file of that name is deleted
                // first.
                FileInfo fi = GetFileInfo(string.Format("{0}.xlsx", fileName), true);

                using (ExcelPackage package = new ExcelPackage(fi))
                {
                    ExcelWorksheet workSheet = package.Workbook.Worksheets.Add(_worksheetName);
                    package.Workbook.Styles.CreateNamedStyle("HyperLink").Style.Font.UnderLine = true;

                    if (workSheet != null)
                    {
                        workSheet.Cells["A1"].Value = $"Отчёт об операциях по кассе";

                        // The text sits in A1, and the merge over A1:G2 spreads it across all
                        // seven table columns and two rows; Size += 8 raises the default font
                        // size.
                        using (ExcelRange titleRange = workSheet.Cells["A1:G2"])
                        {
                            titleRange.Merge = true;
                            titleRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            titleRange.Style.Font.Bold = true;
                            titleRange.Style.Font.Size += 8;
                        }

                        workSheet.Cells[3, 1].Value = $"№ платежа";
                        workSheet.Cells[3, 1].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        workSheet.Cells[3, 2].Value = $"Дата";
                        workSheet.Cells[3, 2].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        workSheet.Cells[3, 3].Value = $"Сумма";
                        workSheet.Cells[3, 3].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        workSheet.Cells[3, 4].Value = $"Назначение";
                        workSheet.Cells[3, 4].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        workSheet.Cells[3, 5].Value = $"Первичный документ";
                        workSheet.Cells[3, 5].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        workSheet.Cells[3, 6].Value = $"Примечание";
                        workSheet.Cells[3, 6].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        workSheet.Cells[3, 7].Value = $"Клиент";
                        workSheet.Cells[3, 7].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                    
                        int firstTableRow = 4;
                        // Data starts directly under the header in row 3; AddRows also writes the
                        // total row that follows the data.
                        int dataRowCount = AddRows(workSheet, firstTableRow, rowObjects, total);

                        // Header styling is applied after the rows are written, and it touches
                        // only row 3.
                        workSheet.Cells["A3:G3"].Style.Font.Bold = true;
                        workSheet.Cells["A3:G3"].Style.Font.Size += 1;
                        workSheet.Cells["A3:G3"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        // Fixed widths per column; columns E to G are widest because they hold
                        // free text.
                        workSheet.Column(1).Width = 13;

                        workSheet.Column(2).Width = 13;

                        workSheet.Column(3).Width = 17;

                        workSheet.Column(4).Width = 22;

                        workSheet.Column(5).Width = 32;

                        workSheet.Column(6).Width = 32;

                        workSheet.Column(7).Width = 32;
                    }
                
                    package.Save();

                    // Opening happens only after Save, so the opener receives the finished file.
                    if (isShow)
                    {
                        StartReportProcess(fi.FullName);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the rows at successive sheet rows from startRowID, then the total on the next
        /// row. It returns the number of data rows without the total row: with startRowID 4 and two
        /// rows, the data goes on rows 4 and 5, the total on row 6, and it returns 2.
        /// </summary>
        private int AddRows(ExcelWorksheet worksheet, int startRowID, List<string[]> objects, string total)
        {
            int currRowId = startRowID;

            foreach (var item in objects)
            {
                AddRow(worksheet, currRowId, item);
                currRowId++;
            }

            // total info
            worksheet.Cells[$"A{currRowId}"].Value = $"Итого";
            // Merging A and B for the label keeps the total value in column C, directly under the
            // amounts.
            using (ExcelRange totalRange = worksheet.Cells[$"A{currRowId}:B{currRowId}"])
            {
                totalRange.Merge = true;
                totalRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                totalRange.Style.Font.Bold = true;
                totalRange.Style.Border.BorderAround(ExcelBorderStyle.Thin);
            };

            // The total is written as the given string and right-aligned like the amounts above
            // it.
            worksheet.Cells[$"C{currRowId}"].Value = total;
            worksheet.Cells[$"C{currRowId}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"C{currRowId}"].Style.Font.Bold = true;
            worksheet.Cells[$"C{currRowId}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            return objects.Count;
        }

        /// <summary>
        /// Reads indexes 0 to 6, so an array shorter than seven throws IndexOutOfRangeException and
        /// extra entries are ignored. Values are stored as strings, so Excel keeps dates and
        /// amounts as text. Only column C, the amount, is right-aligned.
        /// </summary>
        private void AddRow(ExcelWorksheet worksheet, int rowID, string[] subItems)
        {
            worksheet.Cells[$"A{rowID}"].Value = subItems[0];
            worksheet.Cells[$"A{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"A{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            worksheet.Cells[$"B{rowID}"].Value = subItems[1];
            worksheet.Cells[$"B{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"B{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            worksheet.Cells[$"C{rowID}"].Value = subItems[2];
            worksheet.Cells[$"C{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            worksheet.Cells[$"C{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            worksheet.Cells[$"D{rowID}"].Value = subItems[3];
            worksheet.Cells[$"D{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"D{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            worksheet.Cells[$"E{rowID}"].Value = subItems[4];
            worksheet.Cells[$"E{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"E{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            worksheet.Cells[$"F{rowID}"].Value = subItems[5];
            worksheet.Cells[$"F{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"F{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            worksheet.Cells[$"G{rowID}"].Value = subItems[6];
            worksheet.Cells[$"G{rowID}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[$"G{rowID}"].Style.Border.BorderAround(ExcelBorderStyle.Thin);
        }
    }
}
