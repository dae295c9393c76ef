/*
 * Builds a salary statement as an Excel workbook with EPPlus from rows of preformatted strings,
 * saves it under a ReportsTemp folder in the application's base directory and can open it
 * afterwards. PrepareReport first assigns OutputDir, which creates the folder. GetFileInfo then
 * reads that folder, so the two must run in that order. The sheet gets a merged title in A1:D2 and
 * column headers in row 3, then AddRows and AddRow write the data and a total row from row 4 on.
 * Below them go two signature lines, filled with the director and chief accountant names from a
 * Company record read through a QueryManager. Column widths are set, the package is saved and
 * StartReportProcess runs when asked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.Services.Interfaces;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using DORTATIA.DataLayer.Model;
using System.Globalization;

namespace DORTATIA.Services.Journals.Salaries.Reports
{
    /// <summary>
    /// Отчет по зачислениям у сотрудников
    /// </summary>
    public class SalariesReport<T> : IReportService<Payment>
    {
        #region Private Properties

        /// <summary>
        /// Kept from the constructor and passed to QueryManager when the Company record is read for
        /// the signature lines.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// Backing field for OutputDir; it is null until assigned, so GetFileInfo(string, bool)
        /// dereferences null if called before OutputDir is set.
        /// </summary>
        private DirectoryInfo _outputDir;
        /// <summary>
        /// Name of the only worksheet added to each new workbook.
        /// </summary>
        private const string _worksheetName = "Salaries report";

        #endregion


        #region Public Properties

        /// <summary>
        /// Папка для сохранения документа
        /// Установка сохраняет и проверяет существует ли данный каталог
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

                // Reads Exists on the new value, so assigning null throws here; a missing
                // directory is created at once, so later file writes have a folder to go into.
                if (!_outputDir.Exists)
                {
                    _outputDir.Create();
                }
            }
        }

        #endregion


        #region Constructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="core"></param>
        public SalariesReport(ICore core)
        {
            _core = core;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Get a file info for creating a new file. Deletes an existing file with the same name from the output directory
        /// </summary>
        /// <param name="file">The name of the file</param>
        /// <returns>The new file info object</returns>
        private FileInfo GetFileInfo(string file, bool deleteIfExists = true)
        {
            // Joins the folder and file name with the platform separator, e.g. folder
            // ...\ReportsTemp and "Ved.xlsx" give ...\ReportsTemp\Ved.xlsx.
            FileInfo oFileInfo = new FileInfo(OutputDir.FullName + Path.DirectorySeparatorChar.ToString() + file);

            // EPPlus opens an existing file given to ExcelPackage, so an old file would keep its
            // "Salaries report" sheet and the later Worksheets.Add with that name would fail;
            // deleting gives an empty workbook.
            if (deleteIfExists)
            {
                // Delete existing file.
                if (oFileInfo.Exists)
                {
                    oFileInfo.Delete();
                }
            }

            return oFileInfo;
        }

        /// <summary>
        /// Get a file info for creating a new file. Deletes an existing file with the same name from the given directory
        /// </summary>
        /// <param name="file">The name of the file</param>
        /// <returns>The new file info object</returns>
        private FileInfo GetFileInfo(DirectoryInfo altOutputDir, string file, bool deleteIfExists = true)
        {
            // Same as the overload above, but takes its folder from the argument and so does not
            // depend on OutputDir having been set.
            FileInfo oFileInfo = new FileInfo(altOutputDir.FullName + Path.DirectorySeparatorChar.ToString() + file);

            if (deleteIfExists)
            {
                // Delete existing file.
                if (oFileInfo.Exists)
                {
                    oFileInfo.Delete();
                }
            }

            return oFileInfo;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Запустить процесс для показа созданного документа
        /// </summary>
        /// <param name="reportFilePath">Путь для запускаемого документы</param>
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
        /// Подготовка отчета по зарплате (создания документа)
        /// </summary>
        /// <param name="fileName">Имя сохраняемого файла</param>
        /// <param name="objects">Платежи, по которым создается отчет</param>
        /// <param name="isShow">показать документ?</param>
        public void PrepareReport(string fileName, List<Payment> objects, bool isShow)
        {
            if (objects != null && objects.Count > 0)
            {

            }
        }

        /// <summary>
        /// Подготовка отчета по зарплате (создания документа)
        /// </summary>
        /// <param name="rowObjects">Объекты строк</param>
        /// <param name="total">ИТОГО</param>
        /// <param name="date">Назчения</param>
        /// <param name="salaryNumber">Ведомость №</param>
        /// <param name="fileName">Имя сохраняемого файла</param>
        /// <param name="isShow">показать документ?</param>
        public void PrepareReport(string fileName, DateTime date, long salaryNumber, List<string[]> rowObjects, string total, bool isShow)
        {
            // A null or empty row list returns before any folder or file is touched, so an earlier
            // report with the same name is left in place.
            if (rowObjects == null || rowObjects.Count < 1)
            {
                return;
            }

            try
            {
                // The folder name is appended straight to BaseDirectory, so the path is only
                // correct when that value ends with a separator; assigning OutputDir here also
                // creates the folder before GetFileInfo uses it.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"ReportsTemp");

                // ".xlsx" is appended to the given name, e.g. "Salary_12" becomes
                // "Salary_12.xlsx", and any file of that name is deleted first.
                FileInfo newFile = GetFileInfo(String.Format("{0}.xlsx", fileName), true);

                using (var package = new ExcelPackage(newFile))
                {
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(_worksheetName);
                    package.Workbook.Styles.CreateNamedStyle("HyperLink").Style.Font.UnderLine = true;

                    if (worksheet != null)
                    {
                        // The date is written as two-digit day, two-digit month and four-digit
                        // year joined by dots, with the invariant culture so the machine's
                        // regional settings do not change it.
                        worksheet.Cells["A1"].Value = String.Format("Ведомость на получении зарплаты №{0} от {1}", salaryNumber, date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
                        #region ШАПКА в столбцах
                        // The title spans four columns and two rows; the font size is raised by 6
                        // from whatever size the range currently has.
                        using (var rangeHeader = worksheet.Cells["A1:D2"])
                        {
                            rangeHeader.Merge = true;
                            rangeHeader.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            rangeHeader.Style.Font.Bold = true;
                            rangeHeader.Style.Font.Size += 6;
                        }

                        // Header columns run payment number, employee name, sum, signature,
                        // matching the element order AddRow reads from each string array.
                        worksheet.Cells[3, 1].Value = "№ платежа";
                        worksheet.Cells[3, 1].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 2].Value = "Ф.И.О. сотрудника";
                        worksheet.Cells[3, 2].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 3].Value = "Сумма";
                        worksheet.Cells[3, 3].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        worksheet.Cells[3, 4].Value = "Подпись";
                        worksheet.Cells[3, 4].Style.Border.BorderAround(ExcelBorderStyle.Thin);

                        // Data starts at row 4; the returned count covers only the data rows, not
                        // the total row AddRows writes after them.
                        int dataRowCount = AddRows(worksheet, 4, rowObjects, total);


                        // With 3 data rows they fill rows 4 to 6, the total is row 7, row 8 stays
                        // blank and the director line lands on row 9 = 4 + 3 + 2.
                        int indexLastRowItem = 4 + dataRowCount + 2;

                        Company objCompany = null;

                        // The result may be null; each signature line then gets an empty name
                        // instead of failing.
                        using (var manager = new QueryManager<Company>(_core, new Company()))
                        {
                            objCompany = manager.Execute();
                        }

                        // The director line sits in B and is merged across B:D so the long
                        // underscore text is not cut at the column edge.
                        worksheet.Cells[String.Format("B{0}", indexLastRowItem)].Value = String.Format("Руководитель _______________________/ {0} /", objCompany != null ? objCompany.DirectorName : String.Empty);

                        using (var signatureRange = worksheet.Cells[String.Format("B{0}:D{0}", indexLastRowItem)])
                        {
                            signatureRange.Merge = true;
                            signatureRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            signatureRange.Style.Font.Bold = true;
                        }

                        // Leaves one blank row between the signature lines; in the 3-row example
                        // the accountant line is row 11.
                        indexLastRowItem += 2;

                        worksheet.Cells[String.Format("B{0}", indexLastRowItem)].Value = String.Format("Гл. бухгалтер _______________________/ {0} /", objCompany != null ? objCompany.BookKeeperName : String.Empty);
                        using (var signatureRange = worksheet.Cells[String.Format("B{0}:D{0}", indexLastRowItem)])
                        {
                            signatureRange.Merge = true;
                            signatureRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            signatureRange.Style.Font.Bold = true;
                        }

                        // Header styling is applied after the rows are written; it touches only
                        // row 3, so data and signature rows keep their own formatting.
                        worksheet.Cells["A3:D3"].Style.Font.Bold = true;
                        worksheet.Cells["A3:D3"].Style.Font.Size += 1;
                        worksheet.Cells["A3:D3"].Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;


                        //--------------меняем ширину колонок
                        worksheet.Column(1).Width = 13;
                        worksheet.Column(2).Width = 43;
                        worksheet.Column(3).Width = 23;
                        worksheet.Column(4).Width = 23;

                        #endregion
                    }

                    package.Save();

                    // Opening happens after Save, so the viewer gets the finished file.
                    if (isShow)
                    {
                        //запускаем документ 
                        StartReportProcess(newFile.FullName);
                    }
                }
            }
            catch (Exception)
            {

                throw;

            }
        }

        /// <summary>
        /// Writes one sheet row per array in list order from startRowID, then a total row right
        /// after the last one. It returns objects.Count rather than the final index, so the caller
        /// adds its own start row to find the next free row.
        /// </summary>
        private int AddRows(ExcelWorksheet worksheet, int startRowID, List<string[]> objects, string total)
        {
            int index = startRowID;

            foreach (var obj in objects)
            {
                AddRow(worksheet, index, obj);
                index++;
            }

            // The "Итого" label is merged over A:B so the total value lines up under the sum
            // column C.
            worksheet.Cells[String.Format("A{0}", (index))].Value = "Итого";

            using (var totalRange = worksheet.Cells[String.Format("A{0}:B{0}", (index))])
            {
                totalRange.Merge = true;
                totalRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                totalRange.Style.Font.Bold = true;

                totalRange.Style.Border.BorderAround(ExcelBorderStyle.Thin);
            }

            // The total is stored as the given string, so Excel treats it as text and does not sum
            // or reformat it.
            worksheet.Cells[String.Format("C{0}", (index))].Value = total;
            worksheet.Cells[String.Format("C{0}", (index))].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            worksheet.Cells[String.Format("C{0}", (index))].Style.Font.Bold = true;
            worksheet.Cells[String.Format("C{0}", (index))].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            return objects.Count;
        }

        /// <summary>
        /// Reads elements 0 to 2 of subItems, so an array with fewer than three elements throws
        /// IndexOutOfRangeException and extra elements are ignored; column D only gets a border and
        /// stays empty.
        /// </summary>
        private void AddRow(ExcelWorksheet worksheet, int rowID, string[] subItems)
        {
            // No.
            worksheet.Cells[String.Format("A{0}", (rowID))].Value = subItems[0];
            worksheet.Cells[String.Format("A{0}", (rowID))].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            worksheet.Cells[String.Format("A{0}", (rowID))].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            worksheet.Cells[String.Format("A{0}", (rowID))].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            // EMPLOYEE
            worksheet.Cells[String.Format("B{0}", (rowID))].Value = subItems[1];
            worksheet.Cells[String.Format("B{0}", (rowID))].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[String.Format("B{0}", (rowID))].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            worksheet.Cells[String.Format("B{0}", (rowID))].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            // SUM
            worksheet.Cells[String.Format("C{0}", (rowID))].Value = subItems[2];
            worksheet.Cells[String.Format("C{0}", (rowID))].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            worksheet.Cells[String.Format("C{0}", (rowID))].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            worksheet.Cells[String.Format("C{0}", (rowID))].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            // SIGNATURE
            worksheet.Cells[String.Format("D{0}", (rowID))].Style.Border.BorderAround(ExcelBorderStyle.Thin);

            // Multiplies the row's current height by 1.5, e.g. a 15-point row becomes 22.5 points.
            worksheet.Row(rowID).Height = worksheet.Row(rowID).Height * 1.5;
        }

        #endregion

    }
}
