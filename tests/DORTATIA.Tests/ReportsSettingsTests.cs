/*
 * Drives the report and settings views through AppHost and Dialogs and checks both what the views
 * show and what ends up stored. Start logs in and seeds staff, services, orders, jobs, salary
 * payouts and an order prefix through QueryManager, so every report test begins from the same
 * data. The seeded jobs refer to orders and staff by the IDs their inserts are expected to
 * receive. Report tests read ListView rows and total boxes, then click the report button and read
 * the written Excel file with EPPlus. Settings tests type into text boxes, save, and compare the
 * single stored row and the reopened view with what was typed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using OfficeOpenXml;
using Xunit;

namespace DORTATIA.Tests
{
    public class ReportsSettingsTests
    {
        /// <summary>Inserts one row of T from name/value pairs.</summary>
        private static void Insert<T>(ICore core, params object[] fields) where T : new()
        {
            using (var query = new QueryManager<T>(core, new T()))
            {
                // Arguments are read as pairs, a column name at each even index and its value at
                // the next index. The call needs an even count, e.g. (core, "FULLNAME", "X",
                // "DELETED", 0) adds two fields.
                for (int i = 0; i < fields.Length; i += 2) query.AddField((string)fields[i], fields[i + 1]);
                query.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Staff 1 Иванов, 2 Петров, 3 Сидоров (deleted); service 1 at 1000 + 20% VAT paying 10%, service 2 at 500
        /// paying 150; finished order 5 (March, jobs 1/Иванов, 2/Петров, and a deleted job), finished order 6
        /// (April, 1/Петров, 2/Сидоров), order 7 in work (1/Иванов); payout 1 in March (Иванов 60), payout 2 in
        /// April (Петров 200); order prefix "ЗК-".
        /// </summary>
        private static AppHost Start()
        {
            var app = new AppHost();
            app.Login("admin", "123456");
            var core = app.Core;
            // Staff get IDs 1 to 3 in insert order. The third is marked deleted, and the tests
            // expect it to be missing from the staff filter and from the salary report, and its
            // job to be missing from the orders report.
            Insert<Staff>(core, "FULLNAME", "Иванов", "DELETED", 0);
            Insert<Staff>(core, "FULLNAME", "Петров", "DELETED", 0);
            Insert<Staff>(core, "FULLNAME", "Сидоров", "DELETED", 1);
            // The orders report expects service 1 to pay its performer 10% of 1000, i.e. 100, and
            // to carry 20% VAT, i.e. 200, giving 1200. Service 2, with PERCENTSALARY 0, pays a
            // flat 150 and has no VAT.
            Insert<Service>(core, "NAME", "Мойка", "PRICE", 1000m, "NDSPERCENT", 20m, "PERCENTSALARY", 1, "STAFFSALARY", 10m, "DELETED", 0);
            Insert<Service>(core, "NAME", "Полировка", "PRICE", 500m, "NDSPERCENT", 0m, "PERCENTSALARY", 0, "STAFFSALARY", 150m, "DELETED", 0);
            // Orders get IDs 1 to 3 while their NUMBERs are 5 to 7. Jobs below refer to the ID,
            // while the views show the NUMBER behind the prefix. Only the STATUS 2 orders are
            // expected in the reports.
            Insert<Order>(core, "NUMBER", 5, "DATE", "2024-03-09 00:00:00", "STARTDATE", "2024-03-10 10:00:00", "FINISHDATE", "2024-03-10 12:00:00", "STATUS", 2, "DELETED", 0);
            Insert<Order>(core, "NUMBER", 6, "DATE", "2024-04-14 00:00:00", "STARTDATE", "2024-04-15 10:00:00", "FINISHDATE", "2024-04-15 12:00:00", "STATUS", 2, "DELETED", 0);
            Insert<Order>(core, "NUMBER", 7, "DATE", "2024-04-20 00:00:00", "STARTDATE", "2024-04-20 10:00:00", "STATUS", 1, "DELETED", 0);
            // Order 1 gets two live jobs and one deleted job. Order 2 has one job by the deleted
            // staff member 3. Order 3 is still in work. That leaves three jobs for the orders
            // report.
            Insert<Job>(core, "ORDERID", 1, "SERVICEID", 1, "STAFFID", 1, "DELETED", 0);
            Insert<Job>(core, "ORDERID", 1, "SERVICEID", 2, "STAFFID", 2, "DELETED", 0);
            Insert<Job>(core, "ORDERID", 1, "SERVICEID", 2, "STAFFID", 1, "DELETED", 1);
            Insert<Job>(core, "ORDERID", 2, "SERVICEID", 1, "STAFFID", 2, "DELETED", 0);
            Insert<Job>(core, "ORDERID", 2, "SERVICEID", 2, "STAFFID", 3, "DELETED", 0);
            Insert<Job>(core, "ORDERID", 3, "SERVICEID", 1, "STAFFID", 1, "DELETED", 0);
            // Each payout and its staff line share NUMBER 1 or 2. The date filter of the salary
            // report acts on the payout's DATE, and the staff line carries the amount.
            Insert<SalaryPayment>(core, "NUMBER", 1, "DATE", "2024-03-20 09:00:00", "DELETED", 0);
            Insert<StaffSalaryPayment>(core, "NUMBER", 1, "STAFFID", 1, "PAYMENTAMOUNT", 60m, "DELETED", 0);
            Insert<SalaryPayment>(core, "NUMBER", 2, "DATE", "2024-04-20 09:00:00", "DELETED", 0);
            Insert<StaffSalaryPayment>(core, "NUMBER", 2, "STAFFID", 2, "PAYMENTAMOUNT", 200m, "DELETED", 0);
            // Settings row 1 is updated by key rather than inserted. The settings tests show this
            // row already exists after login, with an empty prefix and starting numbers of 1.
            using (var query = new QueryManager<NumbersSettings>(core, new NumbersSettings()))
            {
                query.AddKey("ID", 1);
                query.AddCondition("ID", 1);
                query.AddField("ORDERPREFIX", "ЗК-");
                query.ExecuteNonQuery();
            }
            return app;
        }

        private static List<T> All<T>(ICore core) where T : new()
        {
            // The QueryManager is disposed after ExecuteList has returned its rows.
            using (var query = new QueryManager<T>(core, new T())) return query.ExecuteList();
        }

        private static string[][] Rows(Form view, string list)
        {
            // Each item becomes the texts of all its subitems. Subitem 0 is the item text itself,
            // so array indexes match the view's column positions.
            return Dialogs.Find<ListView>(view, list).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        private static string[] Numbers(params string[] texts)
        {
            // Each text is parsed with the current culture and rewritten with two decimals and a
            // point, e.g. "2500" becomes "2500.00". Comparisons then don't depend on how the view
            // formats numbers.
            return texts.Select(t => decimal.Parse(t).ToString("0.00", CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>Clicks "Отчёт" and reads the written sheet's rows from row 1 as text.</summary>
        private static string[][] Report(AppHost app, string name)
        {
            // The path is built the same way the report code builds it. A leftover file is deleted
            // first, so the existence check can only pass on a file written by this click.
            var file = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp" + Path.DirectorySeparatorChar + name + ".xlsx");
            if (file.Exists) file.Delete();
            app.Click("Report");
            // FileInfo caches Exists from an earlier read, so Refresh is needed before checking
            // again.
            file.Refresh();
            Assert.True(file.Exists, file.FullName);
            using (var package = new ExcelPackage(file))
            {
                var sheet = package.Workbook.Worksheets.Single();
                // EPPlus rows and columns are 1-based and Dimension spans the used range, so
                // element 0 of the result is sheet row 1. Text gives each cell as it is displayed.
                return Enumerable.Range(1, sheet.Dimension.End.Row)
                    .Select(r => Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[r, c].Text).ToArray()).ToArray();
            }
        }

        private static void Search(Form view, DateTime? from, DateTime? to)
        {
            // A null date leaves that picker unchanged, so the search keeps the range set by an
            // earlier call.
            if (from.HasValue) Dialogs.Find<DateTimePicker>(view, "dtpDateFrom").Value = from.Value;
            if (to.HasValue) Dialogs.Find<DateTimePicker>(view, "dtpDateTo").Value = to.Value;
            Dialogs.Find<Button>(view, "btnSearch").PerformClick();
        }

        [Fact]
        public void OrdersReportListsJobsOfFinishedOrdersWithTotalsAndWritesExcel()
        {
            using (var app = Start())
            {
                // Before any search the view already lists the jobs of finished orders, three rows
                // in all.
                var view = app.Open("OrdersReports");
                var rows = Rows(view, "lvOrders");
                // Each row becomes a key of the first four columns, the performer from column 7,
                // and columns 4, 5, 6 and 8 normalised. The keys are sorted, so the view's order
                // isn't checked. Example: order 5's first job is 1000 + 200 VAT = 1200 with a
                // performer share of 100.
                Assert.Equal(new[] { "10.03.2024|ЗК-5|09.03.2024|Мойка|Иванов|1000.00|200.00|1200.00|100.00",
                    "10.03.2024|ЗК-5|09.03.2024|Полировка|Петров|500.00|0.00|500.00|150.00",
                    "15.04.2024|ЗК-6|14.04.2024|Мойка|Петров|1000.00|200.00|1200.00|100.00" },
                    rows.Select(r => string.Join("|", r.Take(4).Concat(new[] { r[7] }).Concat(Numbers(r[4], r[5], r[6], r[8])))).OrderBy(s => s));
                // Totals over the three rows: done 1000 + 500 + 1000 = 2500, VAT 200 + 0 + 200 =
                // 400, total 2900, performers 100 + 150 + 100 = 350.
                Assert.Equal(new[] { "2500.00", "400.00", "2900.00", "350.00" },
                    Numbers(new[] { "tbDone", "tbNDS", "tbTotal", "tbPerformers" }.Select(n => Dialogs.Find<TextBox>(view, n).Text).ToArray()));

                var sheet = Report(app, "OrdersReportsReport");
                // Index 0 holds the title, which names the range and the chosen performer (all of
                // them here). Index 2 holds the header, and the jobs start at index 3.
                Assert.StartsWith("Отчет о выполненных работах с ", sheet[0][0]);
                Assert.Contains("Исполнитель: Все", sheet[0][0]);
                Assert.Equal("Исполнен", sheet[2][0]);
                // The sheet must repeat every column of the list rows, in the same order as the
                // list.
                Assert.Equal(rows.Select(r => string.Join("|", r)), sheet.Skip(3).Take(3).Select(r => string.Join("|", r)));
                // The totals row sits at index 6, after the three jobs. Its first cell is the
                // label, and columns 1 to 3 stay empty.
                Assert.Equal(new[] { "Итого", "", "", "" }, sheet[6].Take(4));
                Assert.Equal(Numbers("2500", "400", "2900", "350"), Numbers(sheet[6][4], sheet[6][5], sheet[6][6], sheet[6][8]));
            }
        }

        [Fact]
        public void OrdersReportFiltersByRangeAndStaff()
        {
            using (var app = Start())
            {
                var view = app.Open("OrdersReports");
                var staff = Dialogs.Find<ComboBox>(view, "cbStaff");
                // The staff list begins with an empty entry and leaves out the deleted third
                // member.
                Assert.Equal(new[] { "", "Иванов", "Петров" }, staff.Items.Cast<object>().Select(i => i.ToString()));

                // The range 10 to 31 March keeps only order 5. Its two jobs give done = 1000 + 500
                // = 1500. Only the whole part is compared, so either decimal separator passes.
                Search(view, new DateTime(2024, 3, 10), new DateTime(2024, 3, 31));
                Assert.Equal(new[] { "Мойка", "Полировка" }, Rows(view, "lvOrders").Select(r => r[3]).OrderBy(s => s));
                Assert.Equal("1500", Dialogs.Find<TextBox>(view, "tbDone").Text.Split('.', ',')[0]);

                // Starting on 11 March drops order 5, dated 10 March, and leaves order 6.
                Search(view, new DateTime(2024, 3, 11), new DateTime(2024, 4, 30));
                Assert.Equal(new[] { "ЗК-6" }, Rows(view, "lvOrders").Select(r => r[1]));

                // Index 2 is the second staff member. Over the whole year, only that member's two
                // jobs remain.
                staff.SelectedIndex = 2;
                Search(view, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
                Assert.Equal(new[] { "ЗК-5|Полировка", "ЗК-6|Мойка" }, Rows(view, "lvOrders").Select(r => r[1] + "|" + r[3]).OrderBy(s => s));
                var sheet = Report(app, "OrdersReportsReport");
                Assert.Contains("с 01.01.2024 по 31.12.2024", sheet[0][0]);
                Assert.Contains("Исполнитель: Петров", sheet[0][0]);
                // Six sheet rows: the title at 0, the header at 2, the two jobs at 3 and 4, and
                // the totals at 5.
                Assert.Equal(6, sheet.Length);

                // A typed name that no staff member has lists the jobs of all staff.
                staff.SelectedIndex = -1;
                staff.Text = "Кузнецов";
                // Both pickers keep the whole-year range from the previous search, so all three
                // jobs come back.
                Search(view, null, null);
                Assert.Equal(3, Rows(view, "lvOrders").Length);

                // Nothing found: no rows, zero totals, and "Отчёт" writes no file.
                Search(view, new DateTime(2023, 1, 1), new DateTime(2023, 1, 31));
                Assert.Empty(Rows(view, "lvOrders"));
                // An empty result shows the total as plain "0", not as "0.00".
                Assert.Equal("0", Dialogs.Find<TextBox>(view, "tbTotal").Text);
                // Report is not used here because it asserts that a file exists. The file is
                // deleted and checked directly instead.
                var file = AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp" + Path.DirectorySeparatorChar + "OrdersReportsReport.xlsx";
                File.Delete(file);
                app.Click("Report");
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void SalariesReportShowsEarnedPaidAndBalanceUpToDateAndWritesExcel()
        {
            using (var app = Start())
            {
                var view = app.Open("SalariesReports");
                // Each row becomes a name, then earned, paid and balance. Staff 1 earned 100 on
                // order 5 and was paid 60 in March, leaving 40. Staff 2 earned 150 + 100 and was
                // paid 200, leaving 50.
                Func<string[]> rows = () => Rows(view, "lvSalariesReports").Select(r => r[0] + "|" + string.Join("|", Numbers(r[1], r[2], r[3]))).ToArray();
                Assert.Equal(new[] { "Иванов|100.00|60.00|40.00", "Петров|250.00|200.00|50.00" }, rows());

                var sheet = Report(app, "SalariesReportsReport");
                // The date picker is not set before this point, and the title carries today's
                // date.
                Assert.Contains(DateTime.Today.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), sheet[0][0]);
                Assert.Equal("Ф.И.О. сотрудника", sheet[2][0]);
                Assert.Equal(new[] { "Иванов", "Петров", "Итого" }, sheet.Skip(3).Select(r => r[0]));
                // The totals row is at index 5: earned 100 + 250 = 350, paid 60 + 200 = 260,
                // balance 40 + 50 = 90.
                Assert.Equal(Numbers("350", "260", "90"), Numbers(sheet[5][1], sheet[5][2], sheet[5][3]));

                // A payout after the chosen day is not counted.
                Dialogs.Find<DateTimePicker>(view, "dtpDate").Value = new DateTime(2024, 3, 31);
                Dialogs.Find<Button>(view, "btnSearch").PerformClick();
                // Staff 2's earnings stay at 250 even though order 6 finished in April. Only the
                // April payout of 200 drops out, so paid becomes 0 and the balance 250.
                Assert.Equal(new[] { "Иванов|100.00|60.00|40.00", "Петров|250.00|0.00|250.00" }, rows());
            }
        }

        /// <summary>
        /// Names of the company view's text boxes. Each box is filled with its own name plus the
        /// round number, so every field gets a distinct value that can be traced.
        /// </summary>
        private static readonly string[] CompanyBoxes = { "tbName", "tbFullName", "tbLegalAddress", "tbActualAddress", "tbPhone",
            "tbFax", "tbEmail", "tbINNNumber", "tbOGRNNumber", "tbOKPONumber", "tbCheckingAccount", "tbBankNumber",
            "tbCorrespondendAccount", "tbBIKNumber", "tbDirectorName", "tbBookKeeperName", "tbContactName", "tbDescription" };

        [Fact]
        public void CompanyInfoIsSavedInOneRowAndShownAgain()
        {
            using (var app = new AppHost())
            {
                app.Login("admin", "123456");
                // The second round must update the single Company row rather than add a new one,
                // and its values ending in 2 must win.
                for (int round = 1; round <= 2; round++)
                {
                    var view = app.Open("CommonInfo");
                    foreach (var box in CompanyBoxes) Dialogs.Find<TextBox>(view, box).Text = box + round;
                    // Click returns the captions of the modals it answered. One confirmation,
                    // captioned with the view's title, is expected per save.
                    Assert.Equal(new[] { "Общие сведения о компании" }, app.Click("Save", Dialogs.Ok).Captions);
                    app.Click("Close");
                }

                var company = Assert.Single(All<Company>(app.Core));
                Assert.Equal(new[] { "tbName2", "tbINNNumber2", "tbBIKNumber2", "tbDirectorName2", "tbDescription2" },
                    new[] { company.Name, company.INNNumber, company.BIKNumber, company.DirectorName, company.Description });
                var reopened = app.Open("CommonInfo");
                // Reopening must load all eighteen boxes back from the stored row.
                Assert.Equal(CompanyBoxes.Select(b => b + "2"), CompanyBoxes.Select(b => Dialogs.Find<TextBox>(reopened, b).Text));
            }
        }

        /// <summary>
        /// The prefix box comes first and accepts free text. The four start-number boxes after it
        /// take digits only, and Skip(1) relies on that order.
        /// </summary>
        private static readonly string[] NumberBoxes = { "tbOrderPrefix", "tbStartOrderID", "tbStartSalaryID", "tbStartIncomeID", "tbStartExpensesID" };

        private static string[] Texts(Form view)
        {
            return NumberBoxes.Select(b => Dialogs.Find<TextBox>(view, b).Text).ToArray();
        }

        [Fact]
        public void NumberSettingsAreSavedAndShownAgain()
        {
            using (var app = new AppHost())
            {
                app.Login("admin", "123456");
                var view = app.Open("NumbersSettings");
                // Before any save, the stored row shows an empty prefix and every starting number
                // as 1.
                Assert.Equal(new[] { "", "1", "1", "1", "1" }, Texts(view));
                var values = new[] { "ЗН-", "100", "200", "300", "400" };
                for (int i = 0; i < values.Length; i++) Dialogs.Find<TextBox>(view, NumberBoxes[i]).Text = values[i];
                Assert.Equal(new[] { "Настройка чисел" }, app.Click("Save", Dialogs.Ok).Captions);
                app.Click("Close");

                // Single confirms that the save updated the existing row rather than adding one.
                var stored = All<NumbersSettings>(app.Core).Single();
                Assert.Equal(values, new[] { stored.OrderPrefix, stored.StartOrderID.ToString(), stored.StartSalaryID.ToString(),
                    stored.StartIncomeID.ToString(), stored.StartExpensesID.ToString() });
                Assert.Equal(values, Texts(app.Open("NumbersSettings")));
            }
        }

        [Fact]
        public void NumberBoxesTakeDigitsOnlyAndAnEmptyBoxSavesNothing()
        {
            using (var app = new AppHost())
            {
                app.Login("admin", "123456");
                var view = app.Open("NumbersSettings");
                // OnKeyPress is protected, so reflection calls it to raise KeyPress the way typing
                // would. A Handled value of true means the box rejected the key.
                var onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (var box in NumberBoxes.Skip(1))
                {
                    foreach (var (key, taken) in new[] { ('7', true), ('\b', true), ('a', false), ('-', false), (',', false) })
                    {
                        var args = new KeyPressEventArgs(key);
                        onKeyPress.Invoke(Dialogs.Find<TextBox>(view, box), new object[] { args });
                        // A digit or a backspace must be left unhandled; the letter, the minus
                        // sign and the comma must be handled, i.e. rejected.
                        Assert.True(taken != args.Handled, box + " " + key);
                    }
                }
                var prefix = new KeyPressEventArgs('-');
                onKeyPress.Invoke(Dialogs.Find<TextBox>(view, "tbOrderPrefix"), new object[] { prefix });
                // The prefix box lets a minus sign through, as prefixes such as the one saved in
                // the previous test need.
                Assert.False(prefix.Handled);

                // An emptied box or pasted letters: an error message, and nothing is saved.
                Dialogs.Find<TextBox>(view, "tbOrderPrefix").Text = "X";
                foreach (var text in new[] { "", "12a" })
                {
                    Dialogs.Find<TextBox>(view, "tbStartSalaryID").Text = text;
                    Assert.Equal(new[] { "Некорректные данные" }, app.Click("Save", Dialogs.Ok).Captions);
                }
                // Both failed saves left the row untouched. The "X" typed into the prefix box was
                // not stored either, so a rejected save writes none of the fields.
                var stored = All<NumbersSettings>(app.Core).Single();
                Assert.Equal("", stored.OrderPrefix);
                Assert.Equal(1, stored.StartSalaryID);
            }
        }
    }
}
