/*
 * Fills Word templates with data for an order and writes the results as .docx files. Each public
 * Prepare method points InputDir at the Docs folder and OutputDir at DocsTemp under the
 * application base directory. It then loads the template named by fileName, replaces %NAME%
 * placeholders with company, order, customer and car values, fills the table captioned MAIN_ROWS
 * from the services list, saves under the same name in DocsTemp and, when isShow is set, opens the
 * result through StartReportProcess. Company data comes from a QueryManager built on the ICore
 * given to the constructor. Table rows are made by copying a pattern row through one of three row
 * fillers, each of which maps the seven entries of a service array to its own set of placeholders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;

using Xceed.Words.NET;

namespace DORTATIA.Services.Journals.Orders.Reports
{
    /// <summary>
    /// Отчёт по заявке-наряду
    /// </summary>
    public class OrderRequestReport
    {
        /// <summary>
        /// Входная папка отчета
        /// </summary>
        private DirectoryInfo _inputDir;

        /// <summary>
        /// Выходная папка отчета
        /// </summary>
        private DirectoryInfo _outputDir;

        /// <summary>
        /// Ядро СЭД
        /// </summary>
        private ICore _core;
        
        /// <summary>
        /// Входная папка отчета
        /// </summary>
        public DirectoryInfo InputDir
        {
            get
            {
                return _inputDir;
            }
            set
            {
                _inputDir = value;
                // The setter creates the folder when it is missing, and DirectoryInfo.Create does
                // nothing for a folder that already exists. A missing Docs folder is therefore
                // created empty, and the later template load fails because the file is absent.
                if (!_inputDir.Exists)
                {
                    _inputDir.Create();
                }
            }
        }

        /// <summary>
        /// Выходная папка отчета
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
                // Creating DocsTemp here means the folder exists before SaveAs writes into it,
                // even on the first report after an install.
                if (!_outputDir.Exists)
                {
                    _outputDir.Create();
                }
            }
        }
        
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="core">Ядро СЭД</param>
        public OrderRequestReport(ICore core)
        {
            // The core is used to build the company QueryManager inside each Prepare method.
            _core = core;
        }

        /// <summary>
        /// Возвращает FileInfo для входного файла
        /// </summary>
        /// <param name="file">Имя файла</param>
        /// <returns></returns>
        private FileInfo GetInputFileInfo(string file)
        {
            // Joins folder and name with the platform separator: "Act" plus ".docx" gives
            // <base>Docs<sep>Act.docx. There is no existence check here, so a missing template
            // shows up as an exception from DocX.Load.
            return new FileInfo($"{InputDir.FullName}{Path.DirectorySeparatorChar}{file}");
        }

        /// <summary>
        /// Возвращает FileInfo для выходного файла
        /// </summary>
        /// <param name="file">Имя файла</param>
        /// <param name="deleteIfExists">Если задано - удалять выходные файлы, если они есть</param>
        /// <returns></returns>
        private FileInfo GetOutputFileInfo(string file, bool deleteIfExists = true)
        {
            var result = new FileInfo($"{OutputDir.FullName}{Path.DirectorySeparatorChar}{file}");
            // Every Prepare method keeps the default true, so each run removes the earlier report
            // of the same name before the new one is written.
            if (deleteIfExists && result.Exists)
            {
                result.Delete();
            }
            return result;
        }

        /// <summary>
        /// Открывает файл отчёта
        /// </summary>
        /// <param name="reportFilePath">Выходной файл</param>
        public void StartReportProcess(string reportFilePath)
        {
            // The bare throw rethrows the exception from FileOpener unchanged and keeps its stack
            // trace.
            try
            {
                // Открываем файл
                DORTATIA.Common.Utils.FileOpener.Open(reportFilePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends one service line by copying the pattern row and filling its seven placeholders
        /// from serviceRow indexes 0 to 6. The array must have at least seven entries, or indexing
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void AddItemToTable(Table table, Row rowPattern, string[] serviceRow)
        {
            // The copy is inserted at RowCount - 1, just above the table's last row, so lines keep
            // list order. With header, pattern and footer, RowCount is 3: the first copy goes to
            // index 2 and the second to index 3. The table becomes header, pattern, first, second,
            // footer before the pattern is removed.
            var curRow = table.InsertRow(rowPattern, table.RowCount - 1);
            // false turns off change tracking, and RegexOptions.None keeps matching
            // case-sensitive. The closing % stops %PRICE% from matching inside %PRICEWITHNDS%, so
            // the order of these calls does not matter.
            curRow.ReplaceText("%NUMBER%", serviceRow[0], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%SERVICENAME%", serviceRow[1], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%COUNT%", serviceRow[2], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%PRICE%", serviceRow[3], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%NDS%", serviceRow[4], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%PRICEWITHNDS%", serviceRow[5], false, System.Text.RegularExpressions.RegexOptions.None);
            // In this layout index 6 is the staff column; the bill and invoice fillers use index 6
            // for the total with VAT.
            curRow.ReplaceText("%STAFF%", serviceRow[6], false, System.Text.RegularExpressions.RegexOptions.None);
        }

        /// <summary>
        /// Подготавливает отчет по заявке-наряду
        /// </summary>
        /// <param name="fileName">Имя отчёта</param>
        /// <param name="order">Заказ-наряд</param>
        /// <param name="customer">Заказчик</param>
        /// <param name="car">Автомобиль</param>
        /// <param name="services">Услуги</param>
        /// <param name="totalAmount">Всего с НДС</param>
        /// <param name="ndsAmount">НДС</param>
        /// <param name="isShow">Показать после подготовки</param>
        public void PrepareOrderReport(
            string fileName,
            Order order,
            Customer customer,
            Car car,
            List<string[]> services,
            string totalAmount,
            string ndsAmount,
            bool isShow)
        {
            // BaseDirectory is joined without a separator, so the path relies on it ending in one.
            // Assigning through the properties creates both folders.
            InputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}Docs");
            OutputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}DocsTemp");

            // Template and output share one file name and differ only by folder, so the template
            // in Docs is not overwritten.
            var inFile = GetInputFileInfo($"{fileName}.docx");
            // Any previous DocsTemp file with this name is deleted here, before the template is
            // loaded.
            var outFile = GetOutputFileInfo($"{fileName}.docx");

            // The using block disposes the in-memory document after saving and after the optional
            // open.
            using (var document = DocX.Load(inFile.FullName))
            {
                Company company = null;
                // The query manager is disposed right after its single Execute. Its result may be
                // null, and the ?. and ?? below turn that into empty strings.
                using (IQueryManager<Company> qm = new QueryManager<Company>(_core, new Company()))
                {
                    company = qm.Execute();
                }

                // Without a company record, every header placeholder becomes empty instead of
                // throwing.
                document.ReplaceText("%HEADERCOMPANYNAME%", company?.Name ?? string.Empty);
                document.ReplaceText("%HEADERADDRESS%", company?.ActualAddress ?? string.Empty);
                document.ReplaceText("%HEADERINNNUMBER%", company?.INNNumber ?? string.Empty);
                document.ReplaceText("%HEADERPHONE%", company?.PhoneNumber ?? string.Empty);
                document.ReplaceText("%HEADERFAX%", company?.FaxNumber ?? string.Empty);
                // Invariant culture with dd-MM-yyyy gives a two-digit day and month and a
                // four-digit year joined by hyphens, whatever the user's locale.
                document.ReplaceText("%ORDERDATE%", order.Date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
                // Customer and car members are read without null checks, so both objects must be
                // non-null.
                document.ReplaceText("%CUSTOMERNAME%", customer.Name);
                document.ReplaceText("%CUSTOMERADDRESS%", customer.ActualAddress);
                document.ReplaceText("%CUSTOMERINNNUMBER%", customer.INNNumber);
                document.ReplaceText("%CUSTOMERPHONE%", customer.PhoneNumber);
                document.ReplaceText("%CARBRAND%", car.Brand);
                document.ReplaceText("%CARGOVNUMBER%", car.Number);
                document.ReplaceText("%CARVINNUMBER%", car.VINNumber);
                document.ReplaceText("%CARENGINENUMBER%", car.Engine);
                document.ReplaceText("%CARCOLOR%", car.Color);
                document.ReplaceText("%CARDESCRIPTION%", car.Description);
                document.ReplaceText("%SERVICETOTALAMOUNT%", totalAmount);
                document.ReplaceText("%NDSAMOUNT%", ndsAmount);

                // The items table is found by its caption MAIN_ROWS. If several tables carry that
                // caption, only the first is filled; if none does, no rows are added.
                var table = document.Tables.FirstOrDefault(t => t.TableCaption == "MAIN_ROWS");
                // RowCount > 1 guarantees that row 1 exists: row 0 is treated as the header and
                // row 1 as the pattern.
                if (table != null && table.RowCount > 1)
                {
                    // The pattern row itself is never filled, so it can be copied again for every
                    // service.
                    var patternRow = table.Rows[1];
                    foreach (var serviceRow in services)
                    {
                        // Each array in services becomes one row, in list order.
                        AddItemToTable(table, patternRow, serviceRow);
                    }
                    // Removing the pattern last leaves only filled rows. With an empty services
                    // list, the table keeps just its header and any rows below the pattern.
                    patternRow.Remove();
                }

                // DocX.SaveAs writes a Word package, so the output carries the .docx extension
                // that matches its content.
                document.SaveAs(outFile.FullName);

                if (isShow)
                {
                    // FileOpener opens the file in the program associated with its extension.
                    // Errors from that call reach the caller.
                    StartReportProcess(outFile.FullName);
                }
            }
        }

        #region Конкретные наряды

        /// <summary>
        /// Подготавливает отчет по заказ-наряду
        /// </summary>
        /// <param name="fileName">Имя отчёта</param>
        /// <param name="orderNumber">Номер заказ-наряда</param>
        /// <param name="order">Заказ-наряд</param>
        /// <param name="customer">Заказчик</param>
        /// <param name="car">Автомобиль</param>
        /// <param name="services">Услуги</param>
        /// <param name="totalAmount">Всего с НДС</param>
        /// <param name="ndsAmount">НДС</param>
        /// <param name="isShow">Показать после подготовки</param>
        public void PrepareWorkOrderReport(
            string fileName,
            string orderNumber,
            Order order,
            Customer customer,
            Car car,
            List<string[]> services,
            string totalAmount,
            string ndsAmount,
            bool isShow)
        {
            InputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}Docs");
            OutputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}DocsTemp");

            var inFile = GetInputFileInfo($"{fileName}.docx");
            var outFile = GetOutputFileInfo($"{fileName}.docx");

            using (var document = DocX.Load(inFile.FullName))
            {
                Company company = null;
                using (IQueryManager<Company> qm = new QueryManager<Company>(_core, new Company()))
                {
                    company = qm.Execute();
                }

                document.ReplaceText("%HEADERCOMPANYNAME%", company?.Name ?? string.Empty);
                document.ReplaceText("%HEADERADDRESS%", company?.ActualAddress ?? string.Empty);
                document.ReplaceText("%HEADERINNNUMBER%", company?.INNNumber ?? string.Empty);
                document.ReplaceText("%HEADERPHONE%", company?.PhoneNumber ?? string.Empty);
                document.ReplaceText("%HEADERFAX%", company?.FaxNumber ?? string.Empty);
                // Compared with PrepareOrderReport, this report also fills %ORDERNUMBER% from the
                // caller's string. Everything else follows the same keys and row layout.
                document.ReplaceText("%ORDERNUMBER%", orderNumber);
                document.ReplaceText("%ORDERDATE%", order.Date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
                document.ReplaceText("%CUSTOMERNAME%", customer.Name);
                document.ReplaceText("%CUSTOMERADDRESS%", customer.ActualAddress);
                document.ReplaceText("%CUSTOMERINNNUMBER%", customer.INNNumber);
                document.ReplaceText("%CUSTOMERPHONE%", customer.PhoneNumber);
                document.ReplaceText("%CARBRAND%", car.Brand);
                document.ReplaceText("%CARGOVNUMBER%", car.Number);
                document.ReplaceText("%CARVINNUMBER%", car.VINNumber);
                document.ReplaceText("%CARENGINENUMBER%", car.Engine);
                document.ReplaceText("%CARCOLOR%", car.Color);
                document.ReplaceText("%CARDESCRIPTION%", car.Description);
                document.ReplaceText("%SERVICETOTALAMOUNT%", totalAmount);
                document.ReplaceText("%NDSAMOUNT%", ndsAmount);

                var table = document.Tables.FirstOrDefault(t => t.TableCaption == "MAIN_ROWS");
                if (table != null && table.RowCount > 1)
                {
                    var patternRow = table.Rows[1];
                    foreach (var serviceRow in services)
                    {
                        AddItemToTable(table, patternRow, serviceRow);
                    }

                    patternRow.Remove();
                }

                // The file is saved before the optional open, so the opened file already carries
                // every substitution.
                document.SaveAs(outFile.FullName);

                if (isShow)
                {
                    StartReportProcess(outFile.FullName);
                }
            }
        }

        /// <summary>
        /// Подготавливает отчет по счёту
        /// </summary>
        /// <param name="fileName">Имя отчёта</param>
        /// <param name="orderNumber">Номер заказ-наряда</param>
        /// <param name="order">Заказ-наряд</param>
        /// <param name="customer">Заказчик</param>
        /// <param name="services">Услуги</param>
        /// <param name="totalCount">Итого количество</param>
        /// <param name="totalPrice">Итого цена</param>
        /// <param name="totalNDS">Итого НДС</param>
        /// <param name="totalWithNDS">Итого с НДС</param>
        /// <param name="isShow">Показать после подготовки</param>
        public void PrepareBillReport(string fileName,
            string orderNumber,
            Order order,
            Customer customer,
            List<string[]> services,
            string totalCount,
            string totalPrice,
            string totalNDS,
            string totalWithNDS,
            bool isShow)
        {
            InputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}Docs");
            OutputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}DocsTemp");

            var inFile = GetInputFileInfo($"{fileName}.docx");
            var outFile = GetOutputFileInfo($"{fileName}.docx");

            using (var document = DocX.Load(inFile.FullName))
            {
                Company company = null;
                using (IQueryManager<Company> qm = new QueryManager<Company>(_core, new Company()))
                {
                    company = qm.Execute();
                }

                // The bill puts the order number and date first, then the company's bank details,
                // and it merges the customer's bank data into a single %CUSTOMERDATA% line.
                document.ReplaceText("%ORDERNUMBER%", orderNumber);
                document.ReplaceText("%ORDERDATE%", order.Date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));

                document.ReplaceText("%HEADERCOMPANYNAME%", company?.Name ?? string.Empty);
                document.ReplaceText("%HEADERINNNUMBER%", company?.INNNumber ?? string.Empty);
                document.ReplaceText("%HEADERACC%", company?.CheckingAccount ?? string.Empty);
                document.ReplaceText("%HEADERBANKNUMBER%", company?.BankNumber ?? string.Empty);
                document.ReplaceText("%HEADERCORESPONDEND%", company?.CorrespondendAccount ?? string.Empty);
                document.ReplaceText("%HEADERBIKNUMBER%", company?.BIKNumber ?? string.Empty);
                document.ReplaceText("%HEADERADDRESS%", company?.ActualAddress ?? string.Empty);
                document.ReplaceText("%HEADERPHONE%", company?.PhoneNumber ?? string.Empty);
                document.ReplaceText("%HEADERFAX%", company?.FaxNumber ?? string.Empty);

                document.ReplaceText("%CUSTOMERNAME%", customer.Name);
                // The customer line is built only from non-empty parts, and each part ends with a
                // space.
                var custInfo = string.Empty;
                custInfo += !string.IsNullOrEmpty(customer.CheckingAccount) ? "р/с " + customer.CheckingAccount + " " : string.Empty;
                custInfo += !string.IsNullOrEmpty(customer.BankNumber) ? "в " + customer.BankNumber + " " : string.Empty;
                custInfo += !string.IsNullOrEmpty(customer.CorrespondendAccount) ? "кор. счёт " + customer.CorrespondendAccount + " " : string.Empty;
                custInfo += !string.IsNullOrEmpty(customer.BIKNumber) ? "БИК " + customer.BIKNumber + " " : string.Empty;
                custInfo += !string.IsNullOrEmpty(customer.ActualAddress) ? "Адрес " + customer.ActualAddress + " " : string.Empty;
                // Only the one trailing space is cut. With account 123 and BIK 456 set and the
                // rest empty, "р/с 123 БИК 456 " becomes "р/с 123 БИК 456". With every part empty,
                // the string stays empty and nothing is removed.
                if (custInfo.EndsWith(" "))
                {
                    custInfo = custInfo.Remove(custInfo.Length - 1, 1);
                }
                document.ReplaceText("%CUSTOMERDATA%", custInfo);

                var table = document.Tables.FirstOrDefault(t => t.TableCaption == "MAIN_ROWS");
                if (table != null && table.RowCount > 1)
                {
                    // The bill table has a single header row, like the order templates, so row 1
                    // is the pattern.
                    var patternRow = table.Rows[1];
                    foreach (var serviceRow in services)
                    {
                        // Bill rows use the bill layout, in which index 4 is the VAT rate rather
                        // than the VAT amount.
                        AddItemToBillTable(table, patternRow, serviceRow);
                    }

                    patternRow.Remove();
                }

                // Totals are replaced after the rows are added. %TOTALPRICE% does not collide with
                // the row key %PRICE%, because %PRICE% needs a % right before PRICE.
                document.ReplaceText("%TOTALCOUNT%", totalCount);
                document.ReplaceText("%TOTALPRICE%", totalPrice);
                document.ReplaceText("%TOTALNDS%", totalNDS);
                document.ReplaceText("%TOTALWITHNDS%", totalWithNDS);

                // Signer names come from the same company record and become empty when it is null.
                document.ReplaceText("%DIRECTOR%", company?.DirectorName ?? string.Empty);
                document.ReplaceText("%BOOKKEEPER%", company?.BookKeeperName ?? string.Empty);

                document.SaveAs(outFile.FullName);

                if (isShow)
                {
                    StartReportProcess(outFile.FullName);
                }
            }
        }

        /// <summary>
        /// Fills a copied row the same way as AddItemToTable, but the indexes map to number, name,
        /// count, price, VAT rate, VAT and price with VAT. There is no staff column.
        /// </summary>
        private void AddItemToBillTable(Table table, Row rowPattern, string[] serviceRow)
        {
            var curRow = table.InsertRow(rowPattern, table.RowCount - 1);
            curRow.ReplaceText("%NUMBER%", serviceRow[0], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%SERVICENAME%", serviceRow[1], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%COUNT%", serviceRow[2], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%PRICE%", serviceRow[3], false, System.Text.RegularExpressions.RegexOptions.None);
            // The closing % keeps %NDS% from matching inside %NDSPERCENT%, whichever of the two is
            // replaced first.
            curRow.ReplaceText("%NDSPERCENT%", serviceRow[4], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%NDS%", serviceRow[5], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%PRICEWITHNDS%", serviceRow[6], false, System.Text.RegularExpressions.RegexOptions.None);
        }

        /// <summary>
        /// Формирование счета-фактуры
        /// </summary>
        /// <param name="fileName">Имя отчёта</param>
        /// <param name="orderNumber">Номер заказ-наряда</param>
        /// <param name="order">Заказ-наряд</param>
        /// <param name="customer">Заказчик</param>
        /// <param name="services">Услуги</param>
        /// <param name="totalPrice">Итого цена</param>
        /// <param name="totalNDS">Итого НДС</param>
        /// <param name="totalWithNDS">Итого с НДС</param>
        /// <param name="isShow">Показать сразу</param>
        public void PrepareInvoiceReport(string fileName,
            string orderNumber,
            Order order,
            Customer customer,
            List<string[]> services,
            string totalPrice,
            string totalNDS,
            string totalWithNDS,
            bool isShow)
        {
            InputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}Docs");
            OutputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}DocsTemp");

            var inFile = GetInputFileInfo($"{fileName}.docx");
            var outFile = GetOutputFileInfo($"{fileName}.docx");

            using (var document = DocX.Load(inFile.FullName))
            {
                Company company = null;
                using (IQueryManager<Company> qm = new QueryManager<Company>(_core, new Company()))
                {
                    company = qm.Execute();
                }

                document.ReplaceText("%ORDERNUMBER%", orderNumber);
                document.ReplaceText("%ORDERDATE%", order.Date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));

                // The invoice template uses %HEADERNAME% for the company name, not
                // %HEADERCOMPANYNAME% as the order and bill templates do, and it fills only name,
                // address and INN.
                document.ReplaceText("%HEADERNAME%", company?.Name ?? string.Empty);
                document.ReplaceText("%HEADERADDRESS%", company?.ActualAddress ?? string.Empty);
                document.ReplaceText("%HEADERINNNUMBER%", company?.INNNumber ?? string.Empty);

                document.ReplaceText("%CUSTOMERNAME%", customer.Name);
                document.ReplaceText("%CUSTOMERADDRESS%", customer.ActualAddress);
                document.ReplaceText("%CUSTOMERINNNUMBER%", customer.INNNumber);

                var table = document.Tables.FirstOrDefault(t => t.TableCaption == "MAIN_ROWS");
                // The invoice table has two header rows, so it needs more than two rows and takes
                // row 2 as the pattern.
                if (table != null && table.RowCount > 2)
                {
                    var patternRow = table.Rows[2];
                    foreach (var serviceRow in services)
                    {
                        // Invoice rows go through their own filler because this template names its
                        // row keys differently.
                        AddItemToInvoiceTable(table, patternRow, serviceRow);
                    }

                    patternRow.Remove();
                }

                // Totals use %TOTALNDSAMOUNT% and %TOTALPRICEAMOUNT% because %NDSAMOUNT% and
                // %TOTALAMOUNT% are per-row keys in this template. Replacing those at document
                // level before the rows exist would fill the pattern row with totals.
                document.ReplaceText("%TOTALPRICE%", totalPrice);
                document.ReplaceText("%TOTALNDSAMOUNT%", totalNDS);
                document.ReplaceText("%TOTALPRICEAMOUNT%", totalWithNDS);

                document.ReplaceText("%DIRECTOR%", company?.DirectorName ?? string.Empty);
                document.ReplaceText("%BOOKKEEPER%", company?.BookKeeperName ?? string.Empty);

                document.SaveAs(outFile.FullName);

                if (isShow)
                {
                    StartReportProcess(outFile.FullName);
                }
            }
        }

        /// <summary>
        /// Invoice rows are copied above the last row like the others. Indexes 4 to 6 fill the VAT
        /// rate, the VAT amount and the row total.
        /// </summary>
        private void AddItemToInvoiceTable(Table table, Row rowPattern, string[] serviceRow)
        {
            var curRow = table.InsertRow(rowPattern, table.RowCount - 1);
            curRow.ReplaceText("%NUMBER%", serviceRow[0], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%SERVICENAME%", serviceRow[1], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%COUNT%", serviceRow[2], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%PRICE%", serviceRow[3], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%NDSPERCENT%", serviceRow[4], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%NDSAMOUNT%", serviceRow[5], false, System.Text.RegularExpressions.RegexOptions.None);
            curRow.ReplaceText("%TOTALAMOUNT%", serviceRow[6], false, System.Text.RegularExpressions.RegexOptions.None);
        }

        /// <summary>
        /// Подготавливает акт по заказ-наряду
        /// </summary>
        /// <param name="fileName">Имя отчёта</param>
        /// <param name="orderNumber">Номер заказ-наряда</param>
        /// <param name="order">Заказ-наряд</param>
        /// <param name="customer">Заказчик</param>
        /// <param name="car">Автомобиль</param>
        /// <param name="services">Услуги</param>
        /// <param name="totalAmount">Всего с НДС</param>
        /// <param name="ndsAmount">НДС</param>
        /// <param name="isShow">Показать после подготовки</param>
        public void PrepareOrderActReport(
            string fileName,
            string orderNumber,
            Order order,
            Customer customer,
            Car car,
            List<string[]> services,
            string totalAmount,
            string ndsAmount,
            bool isShow)
        {
            InputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}Docs");
            OutputDir = new DirectoryInfo($@"{AppDomain.CurrentDomain.BaseDirectory}DocsTemp");

            var inFile = GetInputFileInfo($"{fileName}.docx");
            var outFile = GetOutputFileInfo($"{fileName}.docx");

            using (var document = DocX.Load(inFile.FullName))
            {
                Company company = null;
                using (IQueryManager<Company> qm = new QueryManager<Company>(_core, new Company()))
                {
                    company = qm.Execute();
                }

                // The act uses %HEADERNAME% for the company name and puts its totals in
                // %TOTALAMOUNT% and %TOTALNDS%. Its rows reuse the order layout through
                // AddItemToTable.
                document.ReplaceText("%HEADERNAME%", company?.Name ?? string.Empty);
                document.ReplaceText("%HEADERINNNUMBER%", company?.INNNumber ?? string.Empty);
                document.ReplaceText("%HEADERADDRESS%", company?.ActualAddress ?? string.Empty);
                document.ReplaceText("%HEADERPHONE%", company?.PhoneNumber ?? string.Empty);
                document.ReplaceText("%HEADERFAX%", company?.FaxNumber ?? string.Empty);
                document.ReplaceText("%ORDERNUMBER%", orderNumber);
                document.ReplaceText("%ORDERDATE%", order.Date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
                document.ReplaceText("%CUSTOMERNAME%", customer.Name);
                document.ReplaceText("%CUSTOMERADDRESS%", customer.ActualAddress);
                document.ReplaceText("%CUSTOMERINNNUMBER%", customer.INNNumber);
                document.ReplaceText("%CUSTOMERPHONE%", customer.PhoneNumber);
                document.ReplaceText("%CARBRAND%", car.Brand);
                document.ReplaceText("%CARGOVNUMBER%", car.Number);
                document.ReplaceText("%CARVINNUMBER%", car.VINNumber);
                document.ReplaceText("%CARENGINENUMBER%", car.Engine);
                document.ReplaceText("%CARCOLOR%", car.Color);
                document.ReplaceText("%CARDESCRIPTION%", car.Description);
                // These totals are replaced before the rows exist. The pattern row's keys, such as
                // %NUMBER% and %NDS%, differ from them, so the pattern reaches the row filler
                // intact.
                document.ReplaceText("%TOTALAMOUNT%", totalAmount);
                document.ReplaceText("%TOTALNDS%", ndsAmount);

                var table = document.Tables.FirstOrDefault(t => t.TableCaption == "MAIN_ROWS");
                if (table != null && table.RowCount > 1)
                {
                    var patternRow = table.Rows[1];
                    foreach (var serviceRow in services)
                    {
                        AddItemToTable(table, patternRow, serviceRow);
                    }
                    patternRow.Remove();
                }

                // The act is saved to DocsTemp under the template's name, replacing any act
                // prepared earlier with that name.
                document.SaveAs(outFile.FullName);

                if (isShow)
                {
                    StartReportProcess(outFile.FullName);
                }
            }
        }

        #endregion Конкретные наряды
    }
}
