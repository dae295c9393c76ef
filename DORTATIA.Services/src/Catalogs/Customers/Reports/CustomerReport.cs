/*
 * Builds a one-sheet Excel workbook for the first customer in a list, saves it under the
 * application's ReportsTemp folder and can open it afterwards. PrepareReport writes the fixed
 * header block on rows 1 to 15. It then passes a running row number to AddCarRows, AddOrderRows
 * and AddPaymentRows in that order, and each returns a count the caller adds to move past its
 * rows. The row methods share only the worksheet and the _core object handed to every QueryManager
 * they build. The order and payment sections both start from the customer's order links and keep
 * only Finished orders, so they cover the same orders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DORTATIA.DataLayer.Model;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.Services.Interfaces;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using System.Globalization;
using System.Diagnostics;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Base.Enums;

namespace DORTATIA.Services.Catalogs.Customers.Reports
{
    /// <summary>
    /// Класс для генерации отчётов по клиентам
    /// </summary>
    public class CustomerReport<T> : IReportService<Customer>
    {
        #region Переменные

        /// <summary>
        /// Assigned only in the constructor and handed to every QueryManager that the row methods
        /// create, so all report queries go through this one object.
        /// </summary>
        private ICore _core;

        /// <summary>
        /// Создаваемая папка по умолчанию (файл шаблона)
        /// </summary>
        private DirectoryInfo _outputDir;

        /// <summary>
        /// Name given to the single worksheet added to each fresh package in PrepareReport.
        /// </summary>
        private const string _worksheetName = "Customer report";

        /// <summary>
        /// Row 15 holds the car column headers, so car rows start on the next row.
        /// </summary>
        private const int _carStartRowID = 16;

        #endregion

        #region Свойства

        /// <summary>
        /// Выходной каталог
        /// </summary>
        public DirectoryInfo OutputDir
        {
            // Returns null until the setter has run. PrepareReport assigns it before building any
            // file path, so GetFileInfo without an alternate folder depends on that order.
            get
            {
                return _outputDir;
            }
            // The field is stored before the existence check, so a null value is kept and then
            // throws NullReferenceException at the Exists call.
            set
            {
                _outputDir = value;
                // Setting the property creates the folder straight away, so a path that cannot be
                // created throws here.
                if (!_outputDir.Exists)
                {
                    // DirectoryInfo.Create also creates any missing parent folders along the path.
                    _outputDir.Create();
                }
            }
        }

        #endregion

        #region Конструктор

        /// <summary>
        /// Only stores the core reference. Nothing is read or checked here, so no database work
        /// happens until PrepareReport runs the row methods.
        /// </summary>
        public CustomerReport(ICore core)
        {
            _core = core;
        }

        #endregion

        #region Методы

        #region Private

        /// <summary>        
        /// Получить объект класса FileInfo
        /// </summary>
        /// <param name="file">Имя файла</param>
        /// <param name="deleteIfExists">Удалить файл, если существует</param>
        private FileInfo GetFileInfo(string file, Boolean deleteIfExists = true)
        {
            // The file name is appended to the output folder with the platform separator.
            // OutputDir must be set before this is called.
            var fileInfo = new FileInfo(OutputDir.FullName + Path.DirectorySeparatorChar + file);

            // With deleteIfExists at its default of true, an existing file at that path is
            // removed, and a file locked by another process makes Delete throw here. With false,
            // the existing file is kept and its FileInfo is returned unchanged.
            if (deleteIfExists && fileInfo.Exists)
            {
                fileInfo.Delete();
            }

            // Only a path object comes back, and no file is created here. The package creates the
            // file when it saves.
            return fileInfo;
        }

        /// <summary>        
        /// Получить объект класса FileInfo
        /// </summary>
        /// <param name="altOutputDir">Папка для сохранения файла</param>
        /// <param name="file">Имя файла</param>
        /// <param name="deleteIfExists">Удалить файл, если существует</param>
        private FileInfo GetFileInfo(DirectoryInfo altOutputDir, string file, Boolean deleteIfExists = true)
        {
            // Same as the other overload, but builds the path in the given folder instead of
            // OutputDir.
            var fileInfo = new FileInfo(altOutputDir.FullName + Path.DirectorySeparatorChar + file);

            // Deletion follows the same rule as the other overload. altOutputDir is not created
            // here, and when it does not exist, Exists is false and nothing is deleted.
            if (deleteIfExists && fileInfo.Exists)
            {
                fileInfo.Delete();
            }

            // The caller is left to make sure the folder exists before saving into it.
            return fileInfo;
        }

        #endregion

        #region Public

        /// <summary>        
        /// Открыть файл в приложении по умолчанию
        /// </summary>
        /// <param name="reportFilePath"></param>
        public void StartReportProcess(string reportFilePath)
        {
            // PrepareReport passes the full path of the workbook it has just saved.
            try
            {
                // The path is opened with the application associated with the .xlsx extension.
                DORTATIA.Common.Utils.FileOpener.Open(reportFilePath);
            }
            catch (System.Exception)
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Сгенерировать и открыть отчёт по клиенту
        /// </summary>
        /// <param name="fileName">Имя файла</param>
        /// <param name="objects">Клиенты</param>
        /// <param name="isShow">Открыть отчёт</param>
        public void PrepareReport(string fileName, List<Customer> objects, Boolean isShow)
        {
            // A null or empty list returns without creating a folder or a file.
            if (objects == null || objects.Count < 1)
            {
                // On this path isShow is ignored and OutputDir keeps whatever value it had before
                // the call.
                return;
            }

            // Any failure inside, from creating the folder through running queries to opening the
            // file, reaches the caller unchanged through the bare rethrow at the end of this
            // method.
            try
            {
                // Reports always go to a "ReportsTemp" folder under the application base
                // directory, replacing any OutputDir set before the call. Assigning through the
                // property creates the folder when it does not exist yet.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp");

                // Any earlier report with the same name is deleted first, so the package always
                // starts from an empty workbook. If that file is still open in another program,
                // the delete throws and no report is written.
                FileInfo file = GetFileInfo(String.Format("{0}.xlsx", fileName));
                // Only the first customer in the list goes into the report. Any others are
                // ignored.
                Customer customer = objects[0];

                // Because the file was deleted just before, the package starts as a new workbook
                // and is written to this path on Save.
                using (ExcelPackage excelPackage = new ExcelPackage(file))
                {
                    // The package starts from an empty workbook, so this is its first and only
                    // worksheet.
                    ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets.Add(_worksheetName);

                    ExcelNamedStyleXml hyperLinkStyle = excelPackage.Workbook.Styles.CreateNamedStyle("HyperLink");
                    hyperLinkStyle.Style.Font.UnderLine = true;

                    // When this check fails, nothing is written, but the empty package is still
                    // saved below and opened when isShow is true.
                    if (worksheet != null)
                    {
                        // Every row of the header block, rows 1 to 15, spans columns A to CX.
                        // Because every column later gets width 1, the number of columns in a
                        // merge sets that field's width.
                        worksheet.Cells["A1"].Value = "Информация о клиенте";
                        // The title is merged over two rows, so customer details start on row 3.
                        using (ExcelRange rangeDesc = worksheet.Cells["A1:CX2"])
                        {
                            // After the merge, only the value in A1 is shown across the two-row
                            // block. The other cells of the range hold nothing.
                            rangeDesc.Merge = true;
                            rangeDesc.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            rangeDesc.Style.Font.Bold = true;

                            // The size is raised relative to the style's current font size, not
                            // set to a fixed value.
                            rangeDesc.Style.Font.Size += 8;

                        }

                        //Название организации
                        worksheet.Cells["A3"].Value = customer.Name;
                        // The customer name gets row 3 to itself, merged over all 102 columns,
                        // bold and one point larger than the style's current size.
                        using (ExcelRange range = worksheet.Cells["A3:CX3"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            range.Style.Font.Bold = true;

                            range.Style.Font.Size += 1;

                        }

                        // Row 4 splits the full width into three label-value pairs: A:K is 11
                        // columns, L:AC is 18, AD:AK is 8, AL:BG is 22, BH:BP is 9 and BQ:CX is
                        // 34, which add up to 102.
                        worksheet.Cells["A4"].Value = "ИНН/КПП:";
                        using (ExcelRange range = worksheet.Cells["A4:K4"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            // BorderAround draws one thin frame around the outer edge of the
                            // merged range, so each label and each value sits in its own box.
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["L4"].Value = customer.INNNumber;
                        using (ExcelRange range = worksheet.Cells["L4:AC4"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["AD4"].Value = "ОКПО:";
                        using (ExcelRange range = worksheet.Cells["AD4:AK4"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["AL4"].Value = customer.OKPONumber;
                        using (ExcelRange range = worksheet.Cells["AL4:BG4"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["BH4"].Value = "ОКНОХ:";
                        using (ExcelRange range = worksheet.Cells["BH4:BP4"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["BQ4"].Value = customer.OKNOHNumber;
                        using (ExcelRange range = worksheet.Cells["BQ4:CX4"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }
                        
                        // Row 5 uses A:S (19 columns) for the label and T:CX (83 columns) for the
                        // full name, again 102 in all.
                        worksheet.Cells["A5"].Value = "Полное название:";
                        using (ExcelRange range = worksheet.Cells["A5:S5"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["T5"].Value = customer.FullName;
                        using (ExcelRange range = worksheet.Cells["T5:CX5"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Rows 6 and 7 both use A:U (21 columns) for the label and V:CX (81
                        // columns) for the address, so the two addresses line up.
                        worksheet.Cells["A6"].Value = "Юридический адрес:";
                        using (ExcelRange range = worksheet.Cells["A6:U6"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["V6"].Value = customer.LegalAddress;
                        using (ExcelRange range = worksheet.Cells["V6:CX6"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["A7"].Value = "Фактический адрес:";
                        using (ExcelRange range = worksheet.Cells["A7:U7"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["V7"].Value = customer.ActualAddress;
                        using (ExcelRange range = worksheet.Cells["V7:CX7"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Row 8 holds three pairs: A:G is 7 columns, H:AC is 22, AD:AK is 8, AL:BI
                        // is 24, BJ:BQ is 8 and BR:CX is 33, adding up to 102.
                        worksheet.Cells["A8"].Value = "Тел.:";
                        using (ExcelRange range = worksheet.Cells["A8:G8"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["H8"].Value = customer.PhoneNumber;
                        using (ExcelRange range = worksheet.Cells["H8:AC8"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["AD8"].Value = "Факс:";
                        using (ExcelRange range = worksheet.Cells["AD8:AK8"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["AL8"].Value = customer.FaxNumber;
                        using (ExcelRange range = worksheet.Cells["AL8:BI8"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["BJ8"].Value = "E-mail:";
                        using (ExcelRange range = worksheet.Cells["BJ8:BQ8"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["BR8"].Value = customer.Email;
                        using (ExcelRange range = worksheet.Cells["BR8:CX8"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Row 9 splits into A:P (16), Q:AY (35), AZ:BN (15) and BO:CX (36)
                        // columns, which gives the two name values nearly equal widths.
                        worksheet.Cells["A9"].Value = "Руководитель:";
                        using (ExcelRange range = worksheet.Cells["A9:P9"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["Q9"].Value = customer.DirectorName;
                        using (ExcelRange range = worksheet.Cells["Q9:AY9"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["AZ9"].Value = "Гл. бухгалтер:";
                        using (ExcelRange range = worksheet.Cells["AZ9:BN9"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["BO9"].Value = customer.BookKeeperName;
                        using (ExcelRange range = worksheet.Cells["BO9:CX9"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // This is a bold section caption without a border, styled like the name on
                        // row 3. The bank value follows on row 11 by itself.
                        worksheet.Cells["A10"].Value = "Банковские данные:";
                        using (ExcelRange range = worksheet.Cells["A10:CX10"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            range.Style.Font.Bold = true;
                            range.Style.Font.Size += 1;

                        }

                        // The bank value is right-aligned across the full width, unlike the
                        // centred values on the other detail rows.
                        worksheet.Cells["A11"].Value = customer.BankNumber;
                        using (ExcelRange range = worksheet.Cells["A11:CX11"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Row 12 holds three pairs: A:H is 8 columns, I:AI is 27, AJ:AT is 11,
                        // AU:BU is 27, BV:CA is 6 and CB:CX is 23, adding up to 102.
                        worksheet.Cells["A12"].Value = "Р/счёт:";
                        using (ExcelRange range = worksheet.Cells["A12:H12"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["I12"].Value = customer.CheckingAccount;
                        using (ExcelRange range = worksheet.Cells["I12:AI12"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["AJ12"].Value = "Кор. счёт:";
                        using (ExcelRange range = worksheet.Cells["AJ12:AT12"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["AU12"].Value = customer.CorrespondendAccount;
                        using (ExcelRange range = worksheet.Cells["AU12:BU12"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["BV12"].Value = "БИК:";
                        using (ExcelRange range = worksheet.Cells["BV12:CA12"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["CB12"].Value = customer.BIKNumber;
                        using (ExcelRange range = worksheet.Cells["CB12:CX12"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Row 13 repeats the row 5 split, with 19 columns for the label and 83 for
                        // the contact name.
                        worksheet.Cells["A13"].Value = "Контактное лицо:";
                        using (ExcelRange range = worksheet.Cells["A13:S13"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["T13"].Value = customer.ContactName;
                        using (ExcelRange range = worksheet.Cells["T13:CX13"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Rows 14 and 15 are fixed positions. Everything from _carStartRowID on
                        // moves with the number of rows the data produces.
                        worksheet.Cells["A14"].Value = "Автомобили:";
                        using (ExcelRange range = worksheet.Cells["A14:CX14"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            range.Style.Font.Bold = true;
                            range.Style.Font.Size += 1;

                        }

                        // The car header ranges A:U, V:BJ and BK:CX (21, 41 and 40 columns) are
                        // the same ranges AddCarRows fills with number, brand and colour, so a
                        // change to one needs the same change to the other.
                        worksheet.Cells["A15"].Value = "Гос. номер:";
                        using (ExcelRange range = worksheet.Cells["A15:U15"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["V15"].Value = "Модель:";
                        using (ExcelRange range = worksheet.Cells["V15:BJ15"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells["BK15"].Value = "Цвет:";
                        using (ExcelRange range = worksheet.Cells["BK15:CX15"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Only cars that were actually found are counted. The "Заказы:" header
                        // therefore sits directly under the last car row, or on row 16 when the
                        // customer has no cars.
                        int rowCount = AddCarRows(worksheet, _carStartRowID, customer);
                        // Worked example: with 2 cars found, the cars go on rows 16 and 17,
                        // rowCount is 2, and rowID becomes 18 for the orders caption.
                        int rowID = _carStartRowID + rowCount;

                        // From here on, every cell address is built from rowID, because the
                        // position depends on how many car rows were written.
                        worksheet.Cells[String.Format("A{0}", rowID)].Value = "Заказы:";
                        using (ExcelRange range = worksheet.Cells[String.Format("A{0}:CX{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            range.Style.Font.Bold = true;
                            range.Style.Font.Size += 1;

                        }
                        
                        // The order column header goes on the next row, row 19 in the example.
                        rowID++;
                        worksheet.Cells[String.Format("A{0}", rowID)].Value = "Номер:";
                        // Order columns: A:M is 13, N:AA is 14, AB:AT is 19, AU:BM is 19, BN:CF is
                        // 19 and CG:CX is 18, adding up to 102. AddOrderRows writes into exactly
                        // these ranges, so they must change together.
                        using (ExcelRange range = worksheet.Cells[String.Format("A{0}:M{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("N{0}", rowID)].Value = "Дата:";
                        using (ExcelRange range = worksheet.Cells[String.Format("N{0}:AA{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("AB{0}", rowID)].Value = "Дата начала:";
                        using (ExcelRange range = worksheet.Cells[String.Format("AB{0}:AT{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("AU{0}", rowID)].Value = "Дата исполнения:";
                        using (ExcelRange range = worksheet.Cells[String.Format("AU{0}:BM{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("BN{0}", rowID)].Value = "Сумма:";
                        using (ExcelRange range = worksheet.Cells[String.Format("BN{0}:CF{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("CG{0}", rowID)].Value = "Долг:";
                        using (ExcelRange range = worksheet.Cells[String.Format("CG{0}:CX{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Order rows start directly below their header, row 20 in the example.
                        rowID++;
                        // The count includes the orders totals row, so rowID points just past it
                        // and the payments header follows without a gap.
                        rowCount = AddOrderRows(worksheet, rowID, customer);
                        // Continuing the example with 3 qualifying orders: rows 20 to 22 hold the
                        // orders and row 23 holds the totals. The method returns 4, so rowID
                        // becomes 24 for the payments caption.
                        rowID += rowCount;

                        //Платежи

                        worksheet.Cells[String.Format("A{0}", rowID)].Value = "Платежи:";
                        using (ExcelRange range = worksheet.Cells[String.Format("A{0}:CX{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                            range.Style.Font.Bold = true;
                            range.Style.Font.Size += 1;

                        }

                        // The payment header goes on the row after the caption, row 25 in the
                        // example.
                        rowID++;
                        // Payment columns: A:M is 13, N:AA is 14, AB:AN is 13, AO:BD is 16, BE:BY
                        // is 21 and BZ:CX is 25, again 102 in all. AddPaymentRows fills the same
                        // ranges.
                        worksheet.Cells[String.Format("A{0}", rowID)].Value = "Номер:";
                        using (ExcelRange range = worksheet.Cells[String.Format("A{0}:M{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("N{0}", rowID)].Value = "Дата:";
                        using (ExcelRange range = worksheet.Cells[String.Format("N{0}:AA{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("AB{0}", rowID)].Value = "Сумма:";
                        using (ExcelRange range = worksheet.Cells[String.Format("AB{0}:AN{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("AO{0}", rowID)].Value = "Назначение:";
                        using (ExcelRange range = worksheet.Cells[String.Format("AO{0}:BD{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("BE{0}", rowID)].Value = "Документ:";
                        using (ExcelRange range = worksheet.Cells[String.Format("BE{0}:BY{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("BZ{0}", rowID)].Value = "Примечание:";
                        using (ExcelRange range = worksheet.Cells[String.Format("BZ{0}:CX{0}", rowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Font.Bold = true;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Payment rows begin directly below their header, row 26 in the example.
                        rowID++;
                        rowCount = AddPaymentRows(worksheet, rowID, customer);
                        // Because the returned count leaves out the payment totals row, rowID ends
                        // on that totals row and not past it.
                        rowID += rowCount;

                        // Columns 1 to 102 are A to CX (C = 3 × 26 = 78, plus X = 24, gives 102),
                        // the full width every row spans. Width 1 turns the sheet into a fine
                        // grid, so the merged ranges above set the real field widths. For example,
                        // A4:K4 is 11 units wide.
                        for (int i = 1; i < 103; i++)
                        {
                            worksheet.Column(i).Width = 1;
                        }
                    }

                    // The workbook is saved before the file is opened, so the viewer gets the
                    // complete content.
                    excelPackage.Save();
                    // isShow only decides whether the saved file is opened. The file is written in
                    // both cases.
                    if (isShow)
                    {
                        // The full path of the saved file goes to StartReportProcess, and any
                        // exception it raises passes up through the rethrow below.
                        StartReportProcess(file.FullName);
                    }
                }
            }
            catch (Exception)
            {
                // If the failure came before Save, the using block has already disposed the
                // package unsaved, and any earlier file with the same name was already deleted
                // when the path was built.
                throw;
            }
        }

        /// <summary>
        /// Добавить строки машин
        /// </summary>
        /// <param name="worksheet">Лист</param>
        /// <param name="rowID">Первая строка</param>
        /// <param name="customer">Покупатель</param>
        private int AddCarRows(ExcelWorksheet worksheet, int rowID, Customer customer)
        {
            // carCount counts only cars actually written and becomes the return value. rowID is
            // moved forward in step, so it always holds the next free row.
            int carCount = 0;

            // Cars are found through the owner link records first, then each car is loaded by its
            // ID.
            using (IQueryManager<CarOwner> carOwnerManager = new QueryManager<CarOwner>(_core, new CarOwner()))
            {
                // Only links for this customer's ID that are not marked deleted are read.
                carOwnerManager.AddCondition("OWNERID", customer.ID);
                carOwnerManager.AddCondition("DELETED", 0);

                var carOwnerList = carOwnerManager.ExecuteList();

                // With a null list the count stays at 0, so the caller puts the orders caption on
                // the start row itself.
                if (carOwnerList != null)
                {
                    foreach (var carOwner in carOwnerList)
                    {
                        // A separate query manager is built and disposed for each link, so a
                        // customer with n linked cars costs n + 1 queries.
                        using (IQueryManager<Car> carManager = new QueryManager<Car>(_core, new Car()))
                        {
                            // Only the ID is used as a filter here. No DELETED condition is
                            // applied to the car record itself, only to the link.
                            carManager.AddCondition("ID", carOwner.CarID);

                            // A link with no matching car writes nothing and does not use up a
                            // row.
                            Car car = carManager.Execute();

                            if (car != null)
                            {
                                // Number, brand and colour fill A:U, V:BJ and BK:CX, the same
                                // split as the header on row 15.
                                worksheet.Cells[String.Format("A{0}", rowID)].Value = car.Number;
                                using (ExcelRange range = worksheet.Cells[String.Format("A{0}:U{0}", rowID)])
                                {
                                    range.Merge = true;
                                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                    range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                }

                                worksheet.Cells[String.Format("V{0}", rowID)].Value = car.Brand;
                                using (ExcelRange range = worksheet.Cells[String.Format("V{0}:BJ{0}", rowID)])
                                {
                                    range.Merge = true;
                                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                    range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                }

                                worksheet.Cells[String.Format("BK{0}", rowID)].Value = car.Color;
                                using (ExcelRange range = worksheet.Cells[String.Format("BK{0}:CX{0}", rowID)])
                                {
                                    range.Merge = true;
                                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                    range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                }

                                // Both counters move only when a car is written, so at any point
                                // carCount equals rowID minus the start row.
                                carCount++;
                                rowID++;
                            }
                        }
                    }
                }

                // The return sits inside the using block, so the link query manager is disposed
                // after the count has been read.
                return carCount;
            }
        }

        /// <summary>
        /// Добавить строки заказов
        /// </summary>
        /// <param name="worksheet">Лист</param>
        /// <param name="rowID">Первая строка</param>
        /// <param name="customer">Покупатель</param>
        private int AddOrderRows(ExcelWorksheet worksheet, int rowID, Customer customer)
        {
            // currentRowID walks down the sheet while rowID keeps the start. orderCount, sum and
            // debt cover only the orders that actually get a row.
            int currentRowID = rowID;
            int orderCount = 0;
            decimal sum = 0;
            decimal debt = 0;

            using (IQueryManager<CustomerOrder> custOrderManager = new QueryManager<CustomerOrder>(_core, new CustomerOrder()))
            {
                // Every order link for the customer is read. No DELETED condition is added to this
                // query.
                custOrderManager.AddCondition("CUSTOMERID", customer.ID);

                var custOrderList = custOrderManager.ExecuteList();

                if (custOrderList != null)
                {
                    foreach (var custOrder in custOrderList)
                    {
                        Order order = null;
                        using (IQueryManager<Order> orderManager = new QueryManager<Order>(_core, new Order()))
                        {
                            // Orders that are not in Finished status, or whose ID does not match,
                            // come back as null. They are skipped without a row and stay out of
                            // both totals.
                            orderManager.AddCondition("STATUS", (int)OrderStatuses.Finished); //проверяем только проведённые заказы и по айди
                            orderManager.AddCondition("ID", custOrder.OrderID);

                            order = orderManager.Execute();

                            // continue leaves the using block, so the order query manager is
                            // disposed before the next link is tried.
                            if (order == null)
                            {
                                continue;
                            }
                        }
                        // Both start at zero for each order. orderDebt collects the payments as a
                        // negative amount, and the sum is added in only after the discount.
                        Decimal orderSum = 0;
                        Decimal orderDebt = 0;

                        // The settings object is passed to the query manager's constructor and
                        // then replaced by whatever Execute returns. No condition is added before
                        // Execute.
                        NumbersSettings orderNumSettings = new NumbersSettings();
                        using (IQueryManager<NumbersSettings> numbManager = new QueryManager<NumbersSettings>(_core, orderNumSettings))
                        {
                            // The numbering settings are read again for each order. If none are
                            // found, that order is skipped entirely and its amounts are left out
                            // of the totals.
                            orderNumSettings = numbManager.Execute() ;
                        }

                        // This check comes after the status check, so an order can pass that check
                        // and still be dropped here. If no settings are found for any order, only
                        // the totals row with 0 remains.
                        if(orderNumSettings == null)
                        {
                            continue;
                        }

                        // The shown number is the prefix followed by the order number. For
                        // example, prefix "A" and number 42 give "A42".
                        String orderNumber = orderNumSettings.OrderPrefix + order.Number.ToString();

                        // Расчёт суммы по заказу

                        using (IQueryManager<OrderService> osManager = new QueryManager<OrderService>(_core, new OrderService()))
                        {
                            // Every service link of this order is read, and each service is then
                            // loaded by its own ID.
                            osManager.AddCondition("ORDERID", order.ID);

                            var orderservList = osManager.ExecuteList();

                            if (orderservList != null)
                            {
                                // Each found service adds its price plus VAT once per link.
                                // Nothing on the link changes the amount, so two links to the same
                                // service count it twice.
                                foreach (var os in orderservList)
                                {
                                    using (IQueryManager<DataLayer.Model.Service> servManager = new QueryManager<DORTATIA.DataLayer.Model.Service>(_core, new DORTATIA.DataLayer.Model.Service()))
                                    {
                                        servManager.AddCondition("ID", os.ServiceID);

                                        Service serv = servManager.Execute();

                                        // A link whose service is not found adds nothing to the
                                        // order sum.
                                        if (serv != null)
                                        {
                                            // VAT is the price times the percentage over 100, and
                                            // each service adds price plus VAT to the order sum.
                                            // For example, a price of 1000 at 20 percent adds 200,
                                            // so 1200 goes into the sum.
                                            decimal servNDSSum = (serv.Price * (serv.NDSPercent / 100));
                                            orderSum += serv.Price + servNDSSum;
                                        }
                                    }
                                }
                            }
                        }

                        // Расчёт Долга по заказу

                        using (IQueryManager<DataLayer.Model.Payment> paymentManager = new QueryManager<Payment>(_core, new Payment()))
                        {
                            // The order filter is passed both as a key and as a condition, and
                            // only payments with DELETED = 0 are read.
                            paymentManager.AddKey("ORDERID", order.ID);
                            paymentManager.AddCondition("ORDERID", order.ID);
                            paymentManager.AddKey("DELETED", 0);
                            paymentManager.AddCondition("DELETED", 0);

                            var customerPayments = paymentManager.ExecuteList();

                            // With no payments, or a null list, orderDebt stays at 0, so the debt
                            // written below equals the whole discounted sum.
                            if (customerPayments != null)
                            {
                                foreach (var payment in customerPayments)
                                {
                                    // The debt starts at zero and goes down by every payment, so
                                    // after the loop it holds minus the total paid.
                                    orderDebt = orderDebt - payment.Amount;
                                }
                            }
                        }

                        // The discount is a percentage of the VAT-inclusive total. For example,
                        // 1200 with a 10 percent discount becomes 1080.
                        orderSum = orderSum - (orderSum * (order.Discount / 100));
                        // The debt uses the discounted sum before it is rounded, and it is rounded
                        // to 2 decimals only afterwards. For example, a sum of 1080 with payments
                        // of 500 gives a debt of 580. An overpaid order gives a negative debt.
                        orderDebt = Math.Round(orderSum + orderDebt, 2);
                        // Math.Round without a mode rounds midpoints to even, so 0.125 becomes
                        // 0.12 and 0.135 becomes 0.14.
                        orderSum = Math.Round(orderSum, 2);
                        //Запись в файл
                        worksheet.Cells[String.Format("A{0}", currentRowID)].Value = orderNumber;
                        // The order cells use the ranges of the header PrepareReport wrote: the
                        // number in A:M, the dates in N:AA, AB:AT and AU:BM, and the amounts in
                        // BN:CF and CG:CX.
                        using (ExcelRange range = worksheet.Cells[String.Format("A{0}:M{0}", currentRowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // The dates use a fixed pattern with the invariant culture, so the text
                        // does not depend on the machine's regional settings.
                        worksheet.Cells[String.Format("N{0}", currentRowID)].Value = order.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                        using (ExcelRange range = worksheet.Cells[String.Format("N{0}:AA{0}", currentRowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // The start and finish dates include the time in 24-hour form, while the
                        // order date above shows only day, month and year.
                        worksheet.Cells[String.Format("AB{0}", currentRowID)].Value = order.StartDate.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        using (ExcelRange range = worksheet.Cells[String.Format("AB{0}:AT{0}", currentRowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("AU{0}", currentRowID)].Value = order.FinishDate.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        using (ExcelRange range = worksheet.Cells[String.Format("AU{0}:BM{0}", currentRowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // The amounts are written as text produced with the current culture's
                        // decimal separator. Excel will not treat these cells as numbers.
                        worksheet.Cells[String.Format("BN{0}", currentRowID)].Value = orderSum.ToString();
                        using (ExcelRange range = worksheet.Cells[String.Format("BN{0}:CF{0}", currentRowID)])
                        {
                            range.Merge = true;
                            // Amounts are right-aligned, unlike the centred text columns of the
                            // same row.
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        worksheet.Cells[String.Format("CG{0}", currentRowID)].Value = orderDebt.ToString();
                        using (ExcelRange range = worksheet.Cells[String.Format("CG{0}:CX{0}", currentRowID)])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                            range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                        }

                        // Rows are counted only here, after writing, so a skipped order never
                        // leaves an empty row or moves later rows.
                        orderCount++;
                        currentRowID++;

                        // The totals add up amounts that were already rounded per order, so the
                        // totals row matches the sum of the visible rows.
                        sum += orderSum;
                        debt += orderDebt;
                    }
                }
            }

            // The totals row is written even when no order qualified, and then shows 0.
            worksheet.Cells[String.Format("A{0}", currentRowID)].Value = "Итого:";
            // The totals label spans A:BM, the number column and all three date columns, so the
            // two totals sit under the sum and debt columns.
            using (ExcelRange range = worksheet.Cells[String.Format("A{0}:BM{0}", currentRowID)])
            {
                range.Merge = true;
                range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                range.Style.Border.BorderAround(ExcelBorderStyle.Thin);

                range.Style.Font.Bold = true;
            }

            // The totals are written as text, like the per-order amounts, so no Excel formula ties
            // them to the rows above.
            worksheet.Cells[String.Format("BN{0}", currentRowID)].Value = sum.ToString();
            using (ExcelRange range = worksheet.Cells[String.Format("BN{0}:CF{0}", currentRowID)])
            {
                range.Merge = true;
                range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                range.Style.Border.BorderAround(ExcelBorderStyle.Thin);

                range.Style.Font.Bold = true;
            }

            // The debt total can come out negative when overpaid orders outweigh the others,
            // because each order's debt is added with its sign.
            worksheet.Cells[String.Format("CG{0}", currentRowID)].Value = debt.ToString();
            using (ExcelRange range = worksheet.Cells[String.Format("CG{0}:CX{0}", currentRowID)])
            {
                range.Merge = true;
                range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                range.Style.Border.BorderAround(ExcelBorderStyle.Thin);

                range.Style.Font.Bold = true;
            }


            // The totals row is counted as well. This lets the caller add the returned count and
            // land on the first row after the totals. With no orders the result is 1, because the
            // totals row is always written.
            orderCount++;

            return orderCount;
        }

        /// <summary>
        /// Writes one row per payment that is not deleted, for the customer's orders in Finished
        /// status, then a totals row. It returns the number of payment rows written.
        /// </summary>
        private int AddPaymentRows(ExcelWorksheet worksheet, int rowID, Customer customer)
        {
            // rowID keeps the start while currentRowID moves down once per payment. payCount and
            // sum cover every payment row written.
            int currentRowID = rowID;
            int payCount = 0;
            decimal sum = 0;

            using (IQueryManager<CustomerOrder> custOrderManager = new QueryManager<CustomerOrder>(_core, new CustomerOrder()))
            {
                // The order links are read the same way as in AddOrderRows, so both sections walk
                // the same set of orders.
                custOrderManager.AddCondition("CUSTOMERID", customer.ID);

                var custOrderList = custOrderManager.ExecuteList();

                if (custOrderList != null)
                {
                    foreach (var custOrder in custOrderList)
                    {
                        Order order = null;
                        using (IQueryManager<Order> orderManager = new QueryManager<Order>(_core, new Order()))
                        {
                            // The same order filter as in AddOrderRows, so payments are listed
                            // only for orders that are in Finished status.
                            orderManager.AddCondition("STATUS", (int)OrderStatuses.Finished); //проверяем только проведённые заказы и по айди
                            orderManager.AddCondition("ID", custOrder.OrderID);

                            order = orderManager.Execute();

                            // continue disposes the order query manager as it leaves the using
                            // block.
                            if (order == null)
                            {
                                continue;
                            }
                        }

                        // orderSum here totals the payments of one order. It has no link to the
                        // order sum in AddOrderRows.
                        Decimal orderSum = 0;


                        // Платежи по заказу

                        using (IQueryManager<DataLayer.Model.Payment> paymentManager = new QueryManager<Payment>(_core, new Payment()))
                        {
                            // The same key and condition pairs as in AddOrderRows pick this
                            // order's payments that are not deleted, so both sections read the
                            // same payments.
                            paymentManager.AddKey("ORDERID", order.ID);
                            paymentManager.AddCondition("ORDERID", order.ID);
                            paymentManager.AddKey("DELETED", 0);
                            paymentManager.AddCondition("DELETED", 0);

                            var customerPayments = paymentManager.ExecuteList();

                            // With a null list the order adds 0 and writes no rows.
                            if (customerPayments != null)
                            {
                                foreach (var payment in customerPayments)
                                {
                                    // Each payment adds to this order's sum and gets its own row.
                                    // The per-order sums are then added into the grand total.
                                    orderSum = orderSum + payment.Amount;
                                    //Запись в файл
                                    worksheet.Cells[String.Format("A{0}", currentRowID)].Value = payment.Number.ToString();
                                    // The payment columns match the header PrepareReport wrote on
                                    // the row above the first payment.
                                    using (ExcelRange range = worksheet.Cells[String.Format("A{0}:M{0}", currentRowID)])
                                    {
                                        range.Merge = true;
                                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                        range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                    }

                                    // The payment date shows only day, month and year, in the same
                                    // pattern as the order date.
                                    worksheet.Cells[String.Format("N{0}", currentRowID)].Value = payment.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                                    using (ExcelRange range = worksheet.Cells[String.Format("N{0}:AA{0}", currentRowID)])
                                    {
                                        range.Merge = true;
                                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                        range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                    }

                                    // The amount is not rounded before it is written, unlike the
                                    // order amounts in the section above.
                                    worksheet.Cells[String.Format("AB{0}", currentRowID)].Value = payment.Amount.ToString();
                                    using (ExcelRange range = worksheet.Cells[String.Format("AB{0}:AN{0}", currentRowID)])
                                    {
                                        range.Merge = true;
                                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                                        range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                    }

                                    // Purpose, document and description are written as given, with
                                    // no formatting or truncation.
                                    worksheet.Cells[String.Format("AO{0}", currentRowID)].Value = payment.Purpose;
                                    using (ExcelRange range = worksheet.Cells[String.Format("AO{0}:BD{0}", currentRowID)])
                                    {
                                        range.Merge = true;
                                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                        range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                    }

                                    worksheet.Cells[String.Format("BE{0}", currentRowID)].Value = payment.PrimaryDocument;
                                    using (ExcelRange range = worksheet.Cells[String.Format("BE{0}:BY{0}", currentRowID)])
                                    {
                                        range.Merge = true;
                                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                        range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                    }

                                    worksheet.Cells[String.Format("BZ{0}", currentRowID)].Value = payment.Description;
                                    using (ExcelRange range = worksheet.Cells[String.Format("BZ{0}:CX{0}", currentRowID)])
                                    {
                                        range.Merge = true;
                                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                        range.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                    }

                                    // Each payment takes exactly one row, so the totals row
                                    // follows directly after the last payment.
                                    currentRowID++;
                                    // payCount moves together with currentRowID, so it always
                                    // equals currentRowID minus the start row.
                                    payCount++;
                                }
                            }
                        }

                        // Adding per-order totals gives the same result as adding each payment
                        // directly. For example, payments of 300 and 200 on one order and 100 on
                        // another give 500 plus 100, which is 600.
                        sum+=orderSum;
                    }
                }

                // The payment totals row is always written, even with no payments, and shows 0 in
                // that case.
                worksheet.Cells[String.Format("A{0}", currentRowID)].Value = "Итого:";
                // The label spans A:AA, the number and date columns, so the total sits under the
                // amount column AB:AN. The rest of the row to the right is left empty.
                using (ExcelRange range = worksheet.Cells[String.Format("A{0}:AA{0}", currentRowID)])
                {
                    range.Merge = true;
                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    range.Style.Border.BorderAround(ExcelBorderStyle.Thin);

                    range.Style.Font.Bold = true;
                }

                // Written as text from sum.ToString(), like each payment amount.
                worksheet.Cells[String.Format("AB{0}", currentRowID)].Value = sum.ToString();
                using (ExcelRange range = worksheet.Cells[String.Format("AB{0}:AN{0}", currentRowID)])
                {
                    range.Merge = true;
                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    range.Style.Border.BorderAround(ExcelBorderStyle.Thin);

                    range.Style.Font.Bold = true;
               }
            }


            // The totals row is not included in this count, unlike AddOrderRows, which adds one
            // for its totals row.
            return payCount;
        }

        #endregion

        #endregion
    }
}
