/*
 * Builds an Excel workbook that lists services, one per row, and can open it when done.
 * PrepareReport points OutputDir at a ReportsTemp folder under the application base directory and
 * deletes any earlier file of the same name. It then writes a merged title in row 1, column
 * headers in row 3, and one row per service from row 4 through AddRows and AddRow. Finally it
 * applies borders and column widths, saves, and, when asked, hands the file to StartReportProcess.
 * AddRow works out the rounded price, VAT, total and staff cost for each service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Catalogs.Services.Reports
{
    public class ServiceReport<T> : IReportService<Service>
    {
        #region Props

        /// <summary>
        /// Assigning a directory also creates it on disk if it is missing, so later GetFileInfo
        /// calls can count on the folder being there.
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

                if (!_outputDir.Exists)
                {
                    _outputDir.Create();
                }
            }
        }
        #endregion

        #region Private fields
        private DirectoryInfo _outputDir;
        private const string _worksheetName = "Services report";
        #endregion

        #region Private methods
        /// <summary>
        /// Joins the file name onto OutputDir. With deleteIfExists the old file is removed first,
        /// so ExcelPackage starts an empty workbook instead of loading the previous report, where
        /// adding the same worksheet name again would fail.
        /// </summary>
        private FileInfo GetFileInfo(string file, bool deleteIfExists = true)
        {
            var fileInfo = new FileInfo(OutputDir.FullName + Path.DirectorySeparatorChar + file);

            if (deleteIfExists && fileInfo.Exists)
            {
                fileInfo.Delete();
            }

            return fileInfo;
        }

        /// <summary>
        /// Works like the overload above but uses the given directory, which is not created here.
        /// </summary>
        private FileInfo GetFileInfo(DirectoryInfo altOutputDir, string file, bool deleteIfExists = true)
        {
            var fileInfo = new FileInfo(altOutputDir.FullName + Path.DirectorySeparatorChar + file);

            if (deleteIfExists && fileInfo.Exists)
            {
                fileInfo.Delete();
            }

            return fileInfo;
        }
        #endregion

        #region IReportService implementation
        /// <summary>
        /// Passes the finished file's full path to FileOpener; any exception reaches the caller
        /// unchanged.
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

        public void PrepareReport(string fileName, List<Service> objects, bool isShow)
        {
            try
            {
                // The folder is set again on every call, and the property setter creates it if
                // needed.
                OutputDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"ReportsTemp");

                // Deleting an existing file lets a repeated report with the same name replace the
                // old one.
                FileInfo excelFileInfo = GetFileInfo($"{fileName}.xlsx", true);
                using (var excel = new ExcelPackage(excelFileInfo))
                {
                    ExcelWorksheet worksheet = excel.Workbook.Worksheets.Add(_worksheetName);
                    excel.Workbook.Styles.CreateNamedStyle("HyperLink").Style.Font.UnderLine = true;

                    if (worksheet != null)
                    {
                        worksheet.Cells["A1"].Value = "Услуги";
                        // The title is merged over A1:F1 so it spans the six data columns, and its
                        // font is made 8 points larger than the current size.
                        using (var range = worksheet.Cells["A1:F1"])
                        {
                            range.Merge = true;
                            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                            range.Style.Font.Bold = true;
                            range.Style.Font.Size = range.Style.Font.Size + 8;
                        }

                        // Headers go in row 3, leaving row 2 empty under the title; columns 1–6
                        // match the A–F cells AddRow fills.
                        worksheet.Cells[3, 1].Value = "Название";
                        worksheet.Cells[3, 2].Value = "Цена";
                        worksheet.Cells[3, 3].Value = "НДС";
                        worksheet.Cells[3, 4].Value = "Сумма";
                        worksheet.Cells[3, 5].Value = "Сумма работнику";
                        worksheet.Cells[3, 6].Value = "Длительность";

                        AddRows(worksheet, 4, objects);

                        worksheet.Cells["A3:F3"].Style.Font.Bold = true;
                        worksheet.Cells["A3:F3"].Style.Font.Size = worksheet.Cells["A3:F3"].Style.Font.Size + 1;
                        worksheet.Cells["A3:F3"].Style.HorizontalAlignment = ExcelHorizontalAlignment.CenterContinuous;
                        worksheet.Cells["A3:F3"].Style.WrapText = true;

                        // This is the last data row: the header row plus one row per service. For
                        // example, 5 services give to = 8, so borders cover A3:F8. An empty list
                        // gives 3, so only the header gets borders.
                        var to = 3 + objects.Count;
                        worksheet.Cells[$"A3:F{to}"].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells[$"A3:F{to}"].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells[$"A3:F{to}"].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        worksheet.Cells[$"A3:F{to}"].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        // Only data rows are right-aligned; the header keeps its centred
                        // alignment.
                        worksheet.Cells[$"A4:F{to}"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                        worksheet.Column(1).Width = 50;
                        worksheet.Column(2).Width = 18;
                        worksheet.Column(3).Width = 18;
                        worksheet.Column(4).Width = 18;
                        worksheet.Column(5).Width = 18;
                        worksheet.Column(6).Width = 18;
                    }

                    // Saving must happen before StartReportProcess, so that the file being opened
                    // already holds the data.
                    excel.Save();

                    if (isShow)
                    {
                        StartReportProcess(excelFileInfo.FullName);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills consecutive rows from startRowID in list order and returns how many services were
        /// written.
        /// </summary>
        private int AddRows(ExcelWorksheet worksheet, int startRowID, List<Service> objects)
        {
            var currentRowID = startRowID;
            foreach (var service in objects)
            {
                AddRow(worksheet, currentRowID, service);
                currentRowID++;
            }

            return objects.Count;
        }

        private void AddRow(ExcelWorksheet worksheet, int rowID, Service service)
        {
            // Worked case: Price 100 and NDSPercent 20 give a VAT of 20.00 and a total of 120.00.
            // Rounding is banker's, so 2.345 becomes 2.34.
            decimal servicePrice = Math.Round(service.Price, 2, MidpointRounding.ToEven);
            decimal serviceNDSPrice = service.Price * (service.NDSPercent / 100);
            serviceNDSPrice = Math.Round(serviceNDSPrice, 2, MidpointRounding.ToEven);
            // When PercentSalary is set, StaffSalary is a percentage of the price (10 on a price
            // of 100 gives 10.00). Otherwise it is used as a fixed amount.
            decimal staffCostValue = service.PercentSalary ? 
                service.Price * (service.StaffSalary / 100) : service.StaffSalary;
            staffCostValue = Math.Round(staffCostValue, 2, MidpointRounding.ToEven);
            // The total adds the already-rounded price and VAT.
            decimal serviceAmount = Math.Round(servicePrice + serviceNDSPrice, 2, MidpointRounding.ToEven);

            worksheet.Cells[$"A{rowID}"].Value = service.Name;
            worksheet.Cells[$"B{rowID}"].Value = servicePrice;
            worksheet.Cells[$"C{rowID}"].Value = serviceNDSPrice;
            worksheet.Cells[$"D{rowID}"].Value = serviceAmount;
            worksheet.Cells[$"E{rowID}"].Value = staffCostValue;
            // Duration is written as text with two-digit 24-hour fields, for example 01:05:00.
            worksheet.Cells[$"F{rowID}"].Value = service.Duration.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
