/*
 * Builds a one-sheet Excel act of completed work for a single order with EPPlus, saves it in a
 * ReportsTemp folder under the application base directory, and can open it afterwards. The
 * single-order PrepareReport drives everything. It assigns OutputDir, which creates the folder,
 * and gets the target file from GetFileInfo, which deletes any older file of that name. It then
 * writes a fixed header, a terms block, company details from a Company query, signature lines and
 * a service table filled by AddRows, whose returned row count places the totals and stamp rows
 * below it. After Save, StartReportProcess opens the file when isShow is true.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Journals.Orders.Reports
{
    /// <summary>
    /// Holds state between calls: PrepareReport assigns OutputDir and GetFileInfo reads it, so the
    /// output path comes from the last assignment.
    /// </summary>
    public class FinishedOrderActReport<T> : IReportService<Order>
    {
        /// <summary>
        /// Shared core that supplies the query context for the Company lookup and CurrentUser for
        /// both signature lines.
        /// </summary>
        private ICore _core;
        private DirectoryInfo _outputDir;
        /// <summary>
        /// Name of the only worksheet the report adds to a fresh workbook.
        /// </summary>
        private const string _worksheetName = "Finished Order Act report";

        /// <summary>
        /// Assigning a directory also creates it on disk if missing, so files can be written there
        /// straight away; assigning null throws in the setter because Exists is read.
        /// </summary>
        public DirectoryInfo OutputDir
        {
            get => _outputDir;
            set
            {
                _outputDir = value;
                if (!_outputDir.Exists)
                    _outputDir.Create();
            }
        }

        public FinishedOrderActReport(ICore core)
        {
            _core = core;
        }

        /// <summary>
        /// Joins OutputDir with the file name using the platform separator, e.g. ".../ReportsTemp"
        /// and "Act.xlsx" give ".../ReportsTemp/Act.xlsx". Deleting first matters because EPPlus
        /// loads an existing file passed to ExcelPackage, and adding the same worksheet name and
        /// named style again would then fail. OutputDir must already be set.
        /// </summary>
        private FileInfo GetFileInfo(string file, bool deleteIfExists = true)
        {
            var info = new FileInfo(OutputDir.FullName + Path.DirectorySeparatorChar + file);
            if (deleteIfExists && info.Exists)
                info.Delete();
            return info;
        }

        /// <summary>
        /// Same path building and deletion as the overload above, but against the given directory,
        /// leaving OutputDir unchanged.
        /// </summary>
        private FileInfo GetFileInfo(DirectoryInfo altOutputDir, string file, bool deleteIfExists = true)
        {
            var info = new FileInfo(altOutputDir.FullName + Path.DirectorySeparatorChar + file);
            if (deleteIfExists && info.Exists)
                info.Delete();
            return info;
        }

        /// <summary>
        /// Hands the finished file's path to FileOpener.Open; any exception it raises reaches the
        /// caller unchanged.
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
        /// Reads only the list's count and writes no file; the single-order overload below builds
        /// the actual report.
        /// </summary>
        public void PrepareReport(string fileName, List<Order> objects, bool isShow)
        {
            if(objects != null)
            {
                var count = objects.Count;
            }
        }

        /// <summary>
        /// Preconditions: orderLine needs at least nine entries because index 8 (the total) is
        /// read, services must be non-null with two entries per item, and _core.CurrentUser must be
        /// non-null for the signature lines. Apart from the null check, order is not read; every
        /// printed value comes from orderLine.
        /// </summary>
        public void PrepareReport(string fileName, Order order,string[] orderLine, List<string[]> services, bool isShow)
        {
            // A null order returns before any folder or file is touched.
            if (order == null)
                return;
            try
            {
                // Assigning through the property creates ReportsTemp on first use.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp");

                // fileName is given without an extension; ".xlsx" is appended, and a previous
                // report with the same name is removed first.
                var file = GetFileInfo(string.Format("{0}.xlsx", fileName), true);
                using (var package = new ExcelPackage(file))
                {

                    var worksheet = package.Workbook.Worksheets.Add(_worksheetName);
                    // Registers an underlined named style called "HyperLink" in the workbook;
                    // nothing else in this method refers to it.
                    var hyperLinkStyle = package.Workbook.Styles.CreateNamedStyle("HyperLink");
                    hyperLinkStyle.Style.Font.UnderLine = true;
                    if (worksheet != null)
                    {
                        //Заголовок
                        worksheet.Cells["A1"].Value = string.Format("№ {0}", orderLine[1]);
                        // Header rows 1–4 read orderLine by position: 1 is the order number, 6 the
                        // car make/class, 0 the owner, 2 the date, 5 the registration plate and 8
                        // the total. Column A pairs rows (A1:A2, A3:A4) against single-row B–E
                        // ranges.
                        using (var cells = worksheet.Cells["A1:A2"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }
                        worksheet.Cells["B1"].Value = string.Format("Марка класс автомобиля: {0}", orderLine[6]);
                        using (var cells = worksheet.Cells["B1:E1"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        }
                        worksheet.Cells["B2"].Value = string.Format("Владелец: {0}", orderLine[0]);
                        using (var cells = worksheet.Cells["B2:E2"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }
                        worksheet.Cells["A3"].Value = string.Format("Дата: {0}", orderLine[2]);
                        using (var cells = worksheet.Cells["A3:A4"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.WrapText = true;
                        }
                        worksheet.Cells["B3"].Value = string.Format("Гос. номер: {0}", orderLine[5]);
                        using (var cells = worksheet.Cells["B3:E3"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }
                        // The header total repeats orderLine[8]; the same value is written again
                        // under the service table.
                        worksheet.Cells["B4"].Value = "Итого:";
                        using (var cells = worksheet.Cells["B4:D4"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }
                        worksheet.Cells["E4"].Value = orderLine[8];
                        worksheet.Cells["E4"].Style.Font.Bold = true;
                        worksheet.Cells["E4"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                        worksheet.Cells["E4"].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        //------------------------------------------------
                        //Блок предложения

                        worksheet.Cells["A5"].Value = "Первый заказ является разовым договором между заказчиком и исполнителем. \r\nИсполнитель не несет ответственность за оставленные в салоне автомобиля ценные вещи! В случае, если заказчиком были указаны покрасочные \r\nили иные дефекты автомобиля, исполнитель снимает с себя ответственность за принесенный ущерб в процессе автомойки.";
                        // Disclaimer text spans A5:C13. Its embedded line breaks plus WrapText
                        // keep it inside the block, and Font.Size -= 3 shrinks relative to the
                        // current size, e.g. 11 becomes 8.
                        using (var cells = worksheet.Cells["A5:C13"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Size -= 3;
                            cells.Style.WrapText = true;
                        }
                        Company company = null;
                        // Reads the company record through a QueryManager bound to the shared
                        // core; the manager is disposed before the sheet continues.
                        using (var manager = new QueryManager<Company>(_core, new Company()))
                        {
                            company = manager.Execute();
                        }
                        // Company details share rows 5–13 with the disclaimer in D5:E13; a null
                        // result leaves every placeholder empty rather than failing.
                        worksheet.Cells["D5"].Value = string.Format("Платная автомойка {0} Адрес: {1} ИНН/КПП: {2} ОГРН: {3} тел.{4}",
                            company != null ? company.Name : string.Empty,
                            company != null ? company.ActualAddress : string.Empty,
                            company != null ? company.INNNumber : string.Empty,
                            company != null ? company.OGRNNumber : string.Empty,
                            company != null ? company.PhoneNumber : string.Empty);

                        using (var cells = worksheet.Cells["D5:E13"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Size -= 3;
                            cells.Style.WrapText = true;
                        }
                        //-------------------------------
                        //Реквизиты
                        worksheet.Cells["A14"].Value = string.Format("{0} _______________/ {1} /", _core.CurrentUser.Login, _core.CurrentUser.Name);
                        // Signature row 14 uses the current user's Login and Name around a blank
                        // line for the handwritten signature.
                        using (var cells = worksheet.Cells["A14:E14"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Size -= 2;
                        }
                        worksheet.Cells["A15"].Value = string.Format("{0} {1} №{2} {3}",
                            orderLine[6], orderLine[0], orderLine[1], orderLine[2]);
                        // One-line summary in the order car make/class, owner, number, date, e.g.
                        // fields "Sedan", "Smith", "42", "01.02" give "Sedan Smith №42 01.02".
                        using (var cells = worksheet.Cells["A15:E15"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }
                        worksheet.Cells["A16"].Value = "АКТ выполненных работ";
                        // The act title takes A16:D17 and the plate sits beside it in E16:E17, so
                        // both blocks span the same two rows.
                        using (var cells = worksheet.Cells["A16:D17"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Bold = true;
                        }
                        worksheet.Cells["E16"].Value = string.Format("Гос. номер: {0}", orderLine[5]);
                        using (var cells = worksheet.Cells["E16:E17"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Bold = true;
                            cells.Style.WrapText = true;
                        }
                        // Column A in the table rows gets only a border and no value, keeping the
                        // grid closed on the left.
                        worksheet.Cells["A18"].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        worksheet.Cells["B18"].Value = "Наименование работ";
                        using (var cells = worksheet.Cells["B18:D18"])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Bold = true;
                        }
                        worksheet.Cells["E18"].Value = "Сумма";
                        worksheet.Cells["E18"].Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                        worksheet.Cells["E18"].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        worksheet.Cells["E18"].Style.Font.Bold = true;
                        //--------------------
                        var serviceRowCount = AddRows(worksheet, 19, services);
                        var index = 19 + serviceRowCount;
                        worksheet.Cells[string.Format("A{0}", index)].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        worksheet.Cells[string.Format("B{0}", index)].Value = "Итого:";
                        using (var cells = worksheet.Cells[string.Format("B{0}:D{0}", index)])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Bold = true;
                        }
                        // The table total is the same orderLine[8] string as the header, not a sum
                        // of the service amounts.
                        worksheet.Cells[string.Format("E{0}", index)].Value = orderLine[8];
                        worksheet.Cells[string.Format("E{0}", index)].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                        worksheet.Cells[string.Format("E{0}", index)].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        worksheet.Cells[string.Format("E{0}", index)].Style.Font.Bold = true;
                        //--------------------
                        index += 1;
                        //М.П. ___/____/
                        worksheet.Cells[string.Format("A{0}", index)].Value = "М.П.";
                        // "М.П." (stamp place) merges two rows, index and index+1, e.g. A23:A24.
                        using (var cells = worksheet.Cells[string.Format("A{0}:A{1}", index, index + 1)])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }
                        worksheet.Cells[string.Format("B{0}", index)].Value = string.Format("{0} _______________/ {1} /", _core.CurrentUser.Login, _core.CurrentUser.Name);
                        // The closing signature spans B–E over the same two rows as the stamp
                        // cell, so both blocks line up.
                        using (var cells = worksheet.Cells[string.Format("B{0}:E{1}", index, index + 1)])
                        {
                            cells.Merge = true;
                            cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            cells.Style.Font.Size -= 2;
                        }
                        //-------------------------------------------------
                        worksheet.Column(1).Width = 10;
                        // Columns A–D are 10 wide and E is 20 for amounts and the plate; the
                        // merged blocks above span these columns, so changing a width changes how
                        // their wrapped text breaks.
                        worksheet.Column(2).Width = 10;
                        worksheet.Column(3).Width = 10;
                        worksheet.Column(4).Width = 10;
                        worksheet.Column(5).Width = 20;
                    }
                    package.Save();
                    // Opening happens only after Save, so the viewer gets a complete file; it
                    // still runs inside the using block, before the package is disposed.
                    if (isShow)
                        StartReportProcess(file.FullName);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one table row per service from startRowID downward: name merged across B–D,
        /// amount right-aligned in E, and a bordered empty cell in A.
        /// </summary>
        private int AddRows(ExcelWorksheet worksheet, int startRowID, List<string[]> services)
        {
            var index = startRowID;
            // A null services list throws here; an empty list writes nothing and returns 0, so the
            // totals row lands directly on startRowID.
            foreach (var service in services)
            {
                worksheet.Cells[string.Format("A{0}", index)].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                // Each item is read by position: 0 is the service name, 1 is its amount, both
                // written as the strings given.
                worksheet.Cells[string.Format("B{0}", index)].Value = service[0];
                using (var cells = worksheet.Cells[string.Format("B{0}:D{0}", index)])
                {
                    cells.Merge = true;
                    cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    cells.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                }
                worksheet.Cells[string.Format("E{0}", index)].Value = service[1];
                worksheet.Cells[string.Format("E{0}", index)].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                worksheet.Cells[string.Format("E{0}", index)].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                index++;
            }
            // The count equals the number of rows written because each item takes exactly one row,
            // which lets the caller compute the next free row as startRowID plus this value.
            return services.Count;
        }
    }
}
