/*
 * Runs the salary payout and till journals end to end through AppHost and Dialogs: adding,
 * editing, removing and searching payouts and till operations, the Excel pay sheet and till
 * reports, input checks and a read-only user. Rows are seeded with Save, which writes one row
 * through QueryManager, and read back with Rows, so each test compares what the views show with
 * what was stored. Dialog work is scripted as Action<Form> handlers built by Payout, Till and
 * Fill. A modal opened from inside another modal needs one handler per open level, with no-op
 * handlers passing over the outer ones, which Nested and ClickForError supply. The seeded settings
 * number payouts from 100, incomes from 10 and expenses from 500.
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
using DORTATIA.Services.Base.Enums;
using OfficeOpenXml;
using Xunit;

namespace DORTATIA.Tests
{
    public class SalariesTillsTests
    {
        /// <summary>Where the reports write, built as they build it (the test host's base directory has no trailing slash).</summary>
        private static readonly string ReportsDir = AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp";

        #region Helpers

        /// <summary>Writes one row through QueryManager: keyed (update or insert) when key is given, else an insert.</summary>
        private static void Save<T>(ICore core, string key, object keyValue, params (string Name, object Value)[] fields) where T : new()
        {
            // Adding the key as a condition as well limits the write to that one row. With key
            // null, the fields alone are written, which the seeds use as inserts with explicit IDs
            // among the fields.
            using (var query = new QueryManager<T>(core, new T()))
            {
                if (key != null)
                {
                    query.AddKey(key, keyValue);
                    query.AddCondition(key, keyValue);
                }
                foreach (var field in fields) query.AddField(field.Name, field.Value);
                query.ExecuteNonQuery();
            }
        }

        private static List<T> Rows<T>(ICore core) where T : new()
        {
            // The ?? turns a null result into an empty list, so Assert.Empty and LINQ calls can
            // run on it.
            using (var query = new QueryManager<T>(core, new T())) return query.ExecuteList() ?? new List<T>();
        }

        private static AppHost Start()
        {
            var app = new AppHost();
            // Every test logs in as the admin account first, since the journals are opened
            // afterwards.
            app.Login("admin", "123456");
            return app;
        }

        /// <summary>A customer and three staff; Иванов earned 300 + 100 and Петров 300 on the finished order 1; order 2 is not finished.</summary>
        private static void SeedJobs(ICore core)
        {
            // IDs are given explicitly because jobs, payments and the customer refer to staff,
            // services, orders and customers by them.
            Save<Staff>(core, null, null, ("ID", 1), ("FULLNAME", "Иванов"), ("DELETED", 0));
            Save<Staff>(core, null, null, ("ID", 2), ("FULLNAME", "Петров"), ("DELETED", 0));
            Save<Staff>(core, null, null, ("ID", 3), ("FULLNAME", "Сидоров"), ("DELETED", 0));
            // Service 1 pays 15% of 2000, i.e. 300 per job, and service 2 pays a flat 100. Only
            // order 1 is finished, so staff 1 earns 300 + 100 = 400, staff 2 earns 300 and staff 3
            // earns nothing.
            Save<Service>(core, null, null, ("ID", 1), ("NAME", "Мойка"), ("PRICE", 2000m), ("PERCENTSALARY", 1), ("STAFFSALARY", 15m), ("DELETED", 0));
            Save<Service>(core, null, null, ("ID", 2), ("NAME", "Сушка"), ("PRICE", 500m), ("PERCENTSALARY", 0), ("STAFFSALARY", 100m), ("DELETED", 0));
            Save<Order>(core, null, null, ("ID", 1), ("NUMBER", 1), ("STATUS", 2), ("DELETED", 0));
            Save<Order>(core, null, null, ("ID", 2), ("NUMBER", 2), ("STATUS", 1), ("DELETED", 0));
            // Each triple is (order, service, staff). The last job is on the unfinished order 2
            // and must not count toward staff 2's earnings.
            foreach (var (order, service, staff) in new[] { (1, 1, 1), (1, 2, 1), (1, 1, 2), (2, 2, 2) })
                Save<Job>(core, null, null, ("ORDERID", order), ("SERVICEID", service), ("STAFFID", staff), ("DELETED", 0));
            Save<Customer>(core, null, null, ("ID", 1), ("NAME", "Ромашка"));
            // Keyed update of settings row 1, so the next payout is numbered 100, the next income
            // 10 and the next expense 500.
            Save<NumbersSettings>(core, "ID", 1, ("STARTSALARYID", 100), ("STARTINCOMEID", 10), ("STARTEXPENSESID", 500));
        }

        /// <summary>A customer's payment for an order (as the orders journal makes it) and a salary payout.</summary>
        private static void SeedClientAndSalary(ICore core)
        {
            // TYPE 0 marks an income. This row brings its own number 77 and customer 1, whose name
            // the till list and report show.
            Save<Payment>(core, null, null, ("ORDERID", 1), ("CUSTOMERID", 1), ("TYPE", 0), ("PURPOSE", "Оплата услуг"),
                ("NUMBER", 77), ("DATE", "2021-03-10 12:00:00"), ("AMOUNT", 1000m), ("DELETED", 0));
            // The payout is a SalaryPayment, not a Payment, yet the till journal lists it as an
            // expense of 300.
            Save<SalaryPayment>(core, null, null, ("NUMBER", 5), ("DATE", "2021-03-12 12:00:00"), ("PURPOSE", "Зарплата"),
                ("TOTALPAYMENTAMOUNT", 300m), ("DELETED", 0));
        }

        private static ListViewItem Row(ListView list, Func<ListViewItem, bool> match)
        {
            // Single fails the test when no row matches or more than one does.
            return list.Items.Cast<ListViewItem>().Single(match);
        }

        private static ListViewItem StaffRow(ListView list, string name)
        {
            // On the payout dialog's list, column 1 holds the staff name. The deleted-employee
            // test passes "" to find the row that shows no name.
            return Row(list, i => i.SubItems[1].Text == name);
        }

        private static string[] Cells(ListViewItem item)
        {
            // Subitem 0 is the item text, so element 0 is the row's first column.
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        /// <summary>
        /// Runs an action that opens a modal from inside a handled modal. Mono does not fire a timer again while its
        /// Tick runs, so the inner modal is answered by a timer of its own, which first passes over the outer modal.
        /// </summary>
        private static void Nested(Action action, Action<Form> handler)
        {
            // The first handler is a no-op for the modal that is already open, and the second
            // answers the inner modal.
            using (new Dialogs(outer => { }, handler)) action();
        }

        /// <summary>Changes a staff member's amount through the list's "Изменить" menu.</summary>
        private static void ChangeAmount(ListView list, string name, string amount)
        {
            // The row is selected so the context menu's edit command acts on it.
            StaffRow(list, name).Selected = true;
            // Fill returns a handler that types the amount into the inner dialog and clicks its
            // check button.
            Nested(() => list.ContextMenuStrip.Items["tsmiEdit"].PerformClick(), Dialogs.Fill("tbAmount", amount, "btnCheck"));
        }

        /// <summary>Salary dialog: optionally sets percent and recalculates, runs the changes, then saves.</summary>
        private static Action<Form> Payout(string percent, Action<Form, ListView> change)
        {
            // Calculate runs before change, so change sees the recalculated list. With percent
            // null, the list is left as the dialog loaded it.
            return form =>
            {
                if (percent != null)
                {
                    Dialogs.Find<TextBox>(form, "tbFinishedJobsPercent").Text = percent;
                    Dialogs.Find<Button>(form, "btnCalculate").PerformClick();
                }
                change(form, Dialogs.Find<ListView>(form, "lvStaffSalaries"));
                // Save comes last, after every tick and amount change has been applied.
                Dialogs.Find<Button>(form, "btnSave").PerformClick();
            };
        }

        /// <summary>Till dialog: fills the operation and saves; check sees the form first.</summary>
        private static Action<Form> Till(bool? expense, DateTime? date, string purpose, string amount, Action<Form> check = null)
        {
            return form =>
            {
                // check runs before any field is set, so it sees the values the dialog loaded.
                check?.Invoke(form);
                // Only true switches to expense. False and null leave the type as the dialog set
                // it, and the other nulls likewise leave their fields alone.
                if (expense == true) Dialogs.Find<RadioButton>(form, "rbConsumption").Checked = true;
                if (date.HasValue) Dialogs.Find<DateTimePicker>(form, "dtpDate").Value = date.Value;
                if (purpose != null) Dialogs.Find<ComboBox>(form, "cbPurpose").Text = purpose;
                Dialogs.Find<TextBox>(form, "tbAmount").Text = amount;
                Dialogs.Find<Button>(form, "btnSave").PerformClick();
            };
        }

        /// <summary>
        /// Answers a removal confirmation with Yes so the removal goes ahead.
        /// </summary>
        private static void Yes(Form form) { Dialogs.Close(form, DialogResult.Yes); }

        private static void Search(Form view, Action<Form> set)
        {
            set(view);
            Dialogs.Find<Button>(view, "btnSearch").PerformClick();
        }

        private static string[] Numbers(ListView list)
        {
            // Only each item's first column, the number, is read, and the texts are sorted so the
            // view's order doesn't matter. String order puts "5" before "500" before "77".
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Invariant parsing needs the view text to use a point, as in "375.50".
        /// </summary>
        private static decimal Dec(string text) { return decimal.Parse(text, CultureInfo.InvariantCulture); }

        private static ExcelWorksheet Sheet(ExcelPackage package) { return package.Workbook.Worksheets.First(); }

        /// <summary>
        /// Value is converted rather than Text, so a numeric cell reads as its bare number, e.g.
        /// 400 as "400", whatever the cell's number format.
        /// </summary>
        private static string Text(ExcelWorksheet sheet, string cell) { return Convert.ToString(sheet.Cells[cell].Value); }

        /// <summary>
        /// Clicks a report button and returns the file it wrote.
        /// </summary>
        private static string Report(AppHost app, string button, string name)
        {
            // Deleting first ensures the assert sees a file written by this click and not one left
            // over.
            var file = Path.Combine(ReportsDir, name);
            if (File.Exists(file)) File.Delete(file);
            app.Click(button);
            Assert.True(File.Exists(file), file);
            return file;
        }

        /// <summary>Clicks a button that should answer with an error message; the handlers pass over the modals already open.</summary>
        private static void ClickForError(Form form, string button, List<string> errors, int open)
        {
            // Repeat supplies one no-op handler for each modal already open, then a handler that
            // records the message title and clicks OK. For example, open is 2 when the message
            // comes from the amount dialog inside the payout dialog.
            var handlers = Enumerable.Repeat<Action<Form>>(f => { }, open).Concat(new Action<Form>[] { f => { errors.Add(f.Text); Dialogs.Ok(f); } });
            using (new Dialogs(handlers.ToArray())) Dialogs.Find<Button>(form, button).PerformClick();
        }

        #endregion

        [Fact]
        public void SalaryPayoutListIsCalculatedSavedEditedSearchedAndRemoved()
        {
            using (var app = Start())
            {
                var core = app.Core;
                SeedJobs(core);
                var view = app.Open("Salaries");
                var list = Dialogs.Find<ListView>(view, "lvSalaries");
                // Both variables are filled inside the dialog handler and read after Click
                // returns.
                string[] calculated = null;
                string give = null;

                app.Click("Add", Payout("50", (form, lv) =>
                {
                    // Skip(1) drops the first column, leaving the name and the amounts joined by
                    // "|".
                    calculated = lv.Items.Cast<ListViewItem>().Select(i => string.Join("|", Cells(i).Skip(1))).ToArray();
                    ChangeAmount(lv, "Петров", "175.5");
                    give = Dialogs.Find<TextBox>(form, "tbGive").Text;
                    StaffRow(lv, "Иванов").Checked = true;
                    StaffRow(lv, "Петров").Checked = true;
                }));

                // At 50%, staff 1 is offered 200 of the 400 earned, staff 2 150 of 300, and staff
                // 3 nothing.
                Assert.Equal(new[] { "Иванов|200.00|400.00|400.00|0", "Петров|150.00|300.00|300.00|0", "Сидоров|0.0|0|0|0" }, calculated);
                // 200 plus the changed 175.5 gives 375.5.
                Assert.Equal(375.5m, Dec(give));
                var payment = Assert.Single(Rows<SalaryPayment>(core));
                // The payout takes the first salary number 100, the purpose the dialog fills in by
                // itself, the 50 percent, and the sum of the two ticked lines.
                Assert.Equal((100L, "Зарплата", 50m, 375.5m), (payment.Number, payment.Purpose, payment.PaymentPercent, payment.TotalPaymentAmount));
                Assert.Equal(new[] { (100L, 1L, 200m), (100L, 2L, 175.5m) },
                    Rows<StaffSalaryPayment>(core).Select(s => (s.Number, s.StaffID, s.PaymentAmount)).OrderBy(s => s.StaffID));
                // The journal lists this one payout, and its column 3 carries the same total.
                Assert.Equal("100", Assert.Single(list.Items.Cast<ListViewItem>()).Text);
                Assert.Equal(375.5m, Dec(Cells(list.Items[0])[3]));
                Assert.Equal(375.5m, Dec(Dialogs.Find<TextBox>(view, "tbTotal").Text));

                // Edit: a new amount for Иванов, Петров taken off the list; Calculate, which would
                // rebuild the list unticked, is off.
                list.Items[0].Selected = true;
                // PerformClick does nothing on a disabled button, so the 50 passed here triggers
                // no recalculation.
                app.Click("Edit", Payout("50", (form, lv) =>
                {
                    ChangeAmount(lv, "Иванов", "250");
                    StaffRow(lv, "Петров").Checked = false;
                }));
                // Only staff 1's line remains, at 250, and the payout total follows it.
                Assert.Equal(250m, Assert.Single(Rows<SalaryPayment>(core)).TotalPaymentAmount);
                Assert.Equal((1L, 250m), Rows<StaffSalaryPayment>(core).Select(s => (s.StaffID, s.PaymentAmount)).Single());
                // The journal total sums the listed payouts, only 250 so far.
                Assert.Equal(250m, Dec(Dialogs.Find<TextBox>(view, "tbTotal").Text));

                // A second payout: numbered after the first, paying what is still owed.
                app.Click("Add", Payout("100", (form, lv) =>
                {
                    // A January 2020 date sets this payout apart from the first one for the date
                    // search below.
                    Dialogs.Find<DateTimePicker>(form, "dtpDate").Value = new DateTime(2020, 1, 15);
                    Dialogs.Find<ComboBox>(form, "cbPurpose").Text = "Аванс";
                    // At 100%, each line offers what is still owed: staff 1 400 − 250 = 150, staff
                    // 2 300 − 0 = 300, staff 3 0, a total of 450.
                    foreach (ListViewItem item in lv.Items) item.Checked = true;
                }));
                // The next salary number after 100 is 101.
                var second = Rows<SalaryPayment>(core).Single(p => p.Number == 101);
                Assert.Equal(("Аванс", new DateTime(2020, 1, 15), 450m), (second.Purpose, second.Date.Date, second.TotalPaymentAmount));
                // The journal total is now 250 + 450 = 700.
                Assert.Equal(700m, Dec(Dialogs.Find<TextBox>(view, "tbTotal").Text));

                var type = Dialogs.Find<ComboBox>(view, "cbSearchType");
                var value = Dialogs.Find<TextBox>(view, "tbSearchValue");
                // The expected results show search type 1 matching by number, 2 by purpose and 0
                // by date range. Each lambda sets the filter before btnSearch is clicked.
                Search(view, v => { type.SelectedIndex = 1; value.Text = "101"; });
                Assert.Equal(new[] { "101" }, Numbers(list));
                Search(view, v => { type.SelectedIndex = 2; value.Text = "Зарплата"; });
                Assert.Equal(new[] { "100" }, Numbers(list));
                Search(view, v =>
                {
                    type.SelectedIndex = 0;
                    Dialogs.Find<DateTimePicker>(v, "dtpDateFrom").Value = new DateTime(2020, 1, 1);
                    Dialogs.Find<DateTimePicker>(v, "dtpDateTo").Value = new DateTime(2020, 1, 31);
                });
                Assert.Equal(new[] { "101" }, Numbers(list));
                // The total follows the filtered list: only payout 101's 450.
                Assert.Equal(450m, Dec(Dialogs.Find<TextBox>(view, "tbTotal").Text));

                // Remove: the payout and its staff lines go.
                list.Items[0].Selected = true;
                // Items[0] is payout 101, the only row left by the date search. Yes confirms its
                // removal.
                app.Click("Remove", Yes);
                Assert.Equal(new[] { 100L }, Rows<SalaryPayment>(core).Select(p => p.Number));
                // Payout 101's staff lines went with it, so every remaining line belongs to 100.
                Assert.All(Rows<StaffSalaryPayment>(core), s => Assert.Equal(100L, s.Number));
                Assert.Equal(new[] { "100" }, Numbers(list));
            }
        }

        [Fact]
        public void PaySheetListsStaffAmountsAndCompanySignatures()
        {
            using (var app = Start())
            {
                var core = app.Core;
                SeedJobs(core);
                // The Company row supplies the names printed on the signature lines B8 and B10.
                Save<Company>(core, null, null, ("ID", 1), ("NAME", "Мойка"), ("DIRECTORNAME", "Орлов О.О."), ("BOOKKEEPERNAME", "Белова Б.Б."));
                var view = app.Open("Salaries");
                // At 100%, staff 1 gets 400 and staff 2 gets 300. Staff 3's zero line is ticked
                // too, but the sheet shows only two people.
                app.Click("Add", Payout("100", (form, lv) =>
                {
                    foreach (ListViewItem item in lv.Items) item.Checked = true;
                }));

                // The pay sheet is written for the selected payout, number 100.
                Dialogs.Find<ListView>(view, "lvSalaries").Items[0].Selected = true;
                var file = Report(app, "Report", "SalariesReport.xlsx");

                using (var package = new ExcelPackage(new FileInfo(file)))
                {
                    var sheet = Sheet(package);
                    // A1 is the title with payout number 100. Rows 4 and 5 hold line number, name
                    // and amount, and row 6 totals 400 + 300 = 700.
                    Assert.StartsWith("Ведомость на получении зарплаты №100 от ", Text(sheet, "A1"));
                    Assert.Equal(new[] { "1|Иванов|400", "2|Петров|300" },
                        new[] { 4, 5 }.Select(r => $"{Text(sheet, $"A{r}")}|{Text(sheet, $"B{r}")}|{Text(sheet, $"C{r}")}"));
                    Assert.Equal(("Итого", "700"), (Text(sheet, "A6"), Text(sheet, "C6")));
                    Assert.Contains("Орлов О.О.", Text(sheet, "B8"));
                    Assert.Contains("Белова Б.Б.", Text(sheet, "B10"));
                }
            }
        }

        [Fact]
        public void TillOperationsAreAddedEditedRemovedListedWithTotalsAndSearched()
        {
            using (var app = Start())
            {
                var core = app.Core;
                SeedJobs(core);
                var view = app.Open("Tills");
                var list = Dialogs.Find<ListView>(view, "lvTills");

                // Each type has its own counter: the incomes become 10 and 11 and the expense
                // becomes 500.
                app.Click("Add", Till(false, new DateTime(2021, 3, 5, 10, 0, 0), "Оплата услуг", "1500"));
                app.Click("Add", Till(true, new DateTime(2021, 3, 6, 10, 0, 0), "Аренда", "200"));
                app.Click("Add", Till(false, new DateTime(2021, 3, 7, 10, 0, 0), "Прочее", "50"));
                // These rows go straight into the database, so they don't draw on the counters and
                // keep their own numbers 77 and 5.
                SeedClientAndSalary(core);
                // Payout 5 is a SalaryPayment, so Payment holds four rows, sorted here by type and
                // then number.
                Assert.Equal(new[] { (0, 10L, 1500m), (0, 11L, 50m), (0, 77L, 1000m), (1, 500L, 200m) },
                    Rows<Payment>(core).Select(p => ((int)p.Type, p.Number, p.Amount)).OrderBy(p => p.Item1).ThenBy(p => p.Item2));

                // Edit each: the dialog shows the operation's own number and date, and keeps them.
                var seen = new List<string>();
                // Records the number and date the edit dialog shows before anything is changed.
                Action<Form> look = f => seen.Add(Dialogs.Find<TextBox>(f, "tbNumber").Text + " " +
                    Dialogs.Find<DateTimePicker>(f, "dtpDate").Value.ToString("yyyy-MM-dd"));
                Row(list, i => i.Tag is Payment p && p.Number == 10).Selected = true;
                // Only the amount changes. The date and the type are kept as they were.
                app.Click("Edit", Till(null, null, null, "1600", look));
                Row(list, i => i.Tag is Payment p && p.Number == 500).Selected = true;
                app.Click("Edit", Till(null, null, null, "250", look));
                Assert.Equal(new[] { "10 2021-03-05", "500 2021-03-06" }, seen);
                // Income 10 is now 1600 and expense 500 is now 250, with numbers and dates
                // unchanged.
                Assert.Equal(new[] { (0, 10L, 1600m, "2021-03-05"), (0, 11L, 50m, "2021-03-07"), (0, 77L, 1000m, "2021-03-10"), (1, 500L, 250m, "2021-03-06") },
                    Rows<Payment>(core).Select(p => ((int)p.Type, p.Number, p.Amount, p.Date.ToString("yyyy-MM-dd"))).OrderBy(p => p.Item1).ThenBy(p => p.Item2));

                Row(list, i => i.Tag is Payment p && p.Number == 11).Selected = true;
                app.Click("Remove", Yes);
                // The removed income 11 no longer appears among the stored payments.
                Assert.DoesNotContain(Rows<Payment>(core), p => p.Number == 11);

                // The list: incomes, the expense and the salary payout, with Приход, Расход and Всего.
                Assert.Equal(new[] { "10|05.03.2021|1600|Оплата услуг", "500|06.03.2021|-250|Аренда", "77|10.03.2021|1000|Оплата услуг",
                    "5|12.03.2021|-300|Зарплата" }, list.Items.Cast<ListViewItem>().Select(i => string.Join("|", Cells(i).Take(4))));
                // Column 6 holds the customer, filled only for the payment linked to one.
                Assert.Equal("Ромашка", Cells(Row(list, i => i.Text == "77"))[6]);
                // Incoming 1600 + 1000 = 2600, expenses 250 + 300 shown as −550, total 2050. The
                // values are shown without decimals.
                Assert.Equal(("2600", "-550", "2050"), (Dialogs.Find<TextBox>(view, "tbIncoming").Text,
                    Dialogs.Find<TextBox>(view, "tbExpenses").Text, Dialogs.Find<TextBox>(view, "tbTotal").Text));

                var number = Dialogs.Find<TextBox>(view, "tbNumber");
                var purpose = Dialogs.Find<ComboBox>(view, "cbPurpose");
                var client = Dialogs.Find<ComboBox>(view, "cbClient");
                var from = Dialogs.Find<DateTimePicker>(view, "dtpDateFrom");
                var to = Dialogs.Find<DateTimePicker>(view, "dtpDateTo");
                // Each Search sets only some filters and the rest keep their previous values, so
                // each step clears what it no longer wants, e.g. the number is emptied before the
                // purpose search.
                Search(view, v => number.Text = "500");
                Assert.Equal(new[] { "500" }, Numbers(list));
                Search(view, v => { number.Text = ""; purpose.Text = "Оплата услуг"; });
                Assert.Equal(new[] { "10", "77" }, Numbers(list));
                // A purpose of a single space is expected not to filter. Client index 1 is the
                // seeded customer, so only 77 remains.
                Search(view, v => { purpose.Text = " "; client.SelectedIndex = 1; });
                Assert.Equal(new[] { "77" }, Numbers(list));
                // Client index 0 drops the client filter, and 6 to 12 March leaves out income 10
                // of 5 March.
                Search(view, v => { client.SelectedIndex = 0; from.Value = new DateTime(2021, 3, 6); to.Value = new DateTime(2021, 3, 12); });
                Assert.Equal(new[] { "5", "500", "77" }, Numbers(list));
                // Incoming is only 1000 from 77, expenses stay 250 + 300, total 1000 − 550 = 450.
                Assert.Equal(("1000", "-550", "450"), (Dialogs.Find<TextBox>(view, "tbIncoming").Text,
                    Dialogs.Find<TextBox>(view, "tbExpenses").Text, Dialogs.Find<TextBox>(view, "tbTotal").Text));

                // Removing the salary payout here removes its staff rows too.
                Save<StaffSalaryPayment>(core, null, null, ("NUMBER", 5), ("STAFFID", 1), ("PAYMENTAMOUNT", 300m), ("DELETED", 0));
                // The payout row is found by its Tag type. The staff line saved just above with
                // number 5 must be removed along with it.
                Row(list, i => i.Tag is SalaryPayment).Selected = true;
                app.Click("Remove", Yes);
                Assert.Empty(Rows<SalaryPayment>(core));
                Assert.Empty(Rows<StaffSalaryPayment>(core));
            }
        }

        [Fact]
        public void TillReportsListOperationsAndPeriodTotals()
        {
            using (var app = Start())
            {
                var core = app.Core;
                SeedJobs(core);
                var view = app.Open("Tills");
                // These two calls add income 10 for 1500 and expense 500 for 200, before any
                // edits.
                app.Click("Add", Till(false, new DateTime(2021, 3, 5, 10, 0, 0), "Оплата услуг", "1500"));
                app.Click("Add", Till(true, new DateTime(2021, 3, 6, 10, 0, 0), "Аренда", "200"));
                SeedClientAndSalary(core);
                // The seeded rows were written straight to the database, so this search reloads
                // the list to include them.
                Search(view, v => { });

                // The two buttons write separate files, each checked below.
                var tills = Report(app, "Report", "TillsReport.xlsx");
                var totals = Report(app, "ReportTotal", "TotalTillsReport.xlsx");

                using (var package = new ExcelPackage(new FileInfo(tills)))
                {
                    var sheet = Sheet(package);
                    Assert.Equal("Отчёт об операциях по кассе", Text(sheet, "A1"));
                    // Row 3 is the header; A1 is the title and the data starts on row 4.
                    Assert.Equal(new[] { "№ платежа", "Дата", "Сумма", "Назначение", "Первичный документ", "Примечание", "Клиент" },
                        "ABCDEFG".Select(c => Text(sheet, c + "3")));
                    // Columns E and F are skipped. Column G shows a customer only for payment 77.
                    Assert.Equal(new[] { "10|05.03.2021|1500|Оплата услуг|", "500|06.03.2021|-200|Аренда|", "77|10.03.2021|1000|Оплата услуг|Ромашка",
                        "5|12.03.2021|-300|Зарплата|" }, new[] { 4, 5, 6, 7 }.Select(r => string.Join("|",
                        "ABCDG".Select(c => Text(sheet, $"{c}{r}")))));
                    // 1500 − 200 + 1000 − 300 = 2000.
                    Assert.Equal(("Итого", "2000"), (Text(sheet, "A8"), Text(sheet, "C8")));
                }

                using (var package = new ExcelPackage(new FileInfo(totals)))
                {
                    var sheet = Sheet(package);
                    // The turnover sheet runs from 01.01.2000 up to today.
                    Assert.Equal($"Оборотная ведомость с 01.01.2000 по {DateTime.Now:dd.MM.yyyy}", Text(sheet, "A1"));
                    // Rows 5 to 12: incomes grouped by purpose, 1500 + 1000 = 2500; expenses by
                    // purpose, 200 and 300 = 500; then the closing balance 2500 − 500 = 2000.
                    // Subtotal rows have an empty first column.
                    Assert.Equal(new[] { "Доходы|", "Оплата услуг|2500", "|2500", "Расходы|", "Аренда|200", "Зарплата|300", "|500", "Остаток на конец:|2000" },
                        Enumerable.Range(5, 8).Select(r => Text(sheet, $"A{r}") + "|" + Text(sheet, $"B{r}")));
                }
            }
        }

        [Fact]
        public void SavingAPayoutWithNoStaffChosenWarnsAndSavesNothing()
        {
            using (var app = Start())
            {
                SeedJobs(app.Core);
                app.Open("Salaries");
                var warnings = new List<string>();
                app.Click("Add", form =>
                {
                    // The warning is a modal opened from inside the payout dialog, so Nested
                    // answers it. Cancel then closes the dialog with nothing ticked and nothing
                    // saved.
                    Nested(() => Dialogs.Find<Button>(form, "btnSave").PerformClick(), f => { warnings.Add(f.Text); Dialogs.Ok(f); });
                    Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                });

                // Exactly one warning was shown, and the two tables stay empty.
                Assert.Equal(new[] { "Внимание!" }, warnings);
                Assert.Empty(Rows<SalaryPayment>(app.Core));
                Assert.Empty(Rows<StaffSalaryPayment>(app.Core));
            }
        }

        [Fact]
        public void OperationsOnNoSelectedRowWarnAndADeclinedRemovalKeepsTheRow()
        {
            using (var app = Start())
            {
                var core = app.Core;
                SeedJobs(core);
                Save<SalaryPayment>(core, null, null, ("NUMBER", 5), ("DATE", "2021-03-12 12:00:00"), ("PURPOSE", "Зарплата"),
                    ("TOTALPAYMENTAMOUNT", 300m), ("DELETED", 0));
                Save<StaffSalaryPayment>(core, null, null, ("NUMBER", 5), ("STAFFID", 1), ("PAYMENTAMOUNT", 300m), ("DELETED", 0));

                // Every listed button needs a selected row. Clicked with nothing selected, each
                // must show one message captioned "!"; the salaries journal includes its report
                // button.
                foreach (var (journal, buttons) in new[] { ("Salaries", new[] { "Edit", "Remove", "Report" }), ("Tills", new[] { "Edit", "Remove" }) })
                {
                    var view = app.Open(journal);
                    foreach (var button in buttons)
                        Assert.Equal(new[] { "!" }, app.Click(button, Dialogs.Ok).Captions);

                    // Controls.Find with true searches nested controls as well.
                    view.Controls.Find(journal == "Salaries" ? "lvSalaries" : "lvTills", true).OfType<ListView>().Single().Items[0].Selected = true;
                    // Declining the confirmation with No must keep the row.
                    Assert.Equal(new[] { "?" }, app.Click("Remove", form => Dialogs.Close(form, DialogResult.No)).Captions);
                    // The journal is closed before the next one opens.
                    app.Click("Close");
                }

                // Both declined removals left the payout and its staff line in place.
                Assert.Single(Rows<SalaryPayment>(core));
                Assert.Single(Rows<StaffSalaryPayment>(core));
            }
        }

        [Fact]
        public void DoubleClickingARowOpensNoEditorForAUserWithoutTheEditPermission()
        {
            using (var app = Start())
            {
                SeedJobs(app.Core);
                SeedClientAndSalary(app.Core);
                app.Open("Users");
                app.Click("Add", form =>
                {
                    Dialogs.Find<TextBox>(form, "tbLogin").Text = "buh";
                    Dialogs.Find<TextBox>(form, "tbPassword").Text = "pw";
                    Dialogs.Find<TextBox>(form, "tbName").Text = "Бухгалтер";
                    var rights = Dialogs.Find<CheckedListBox>(form, "clbPermissions");
                    // Only the two read permissions are ticked, so the new user can open both
                    // journals but has no edit right.
                    for (int i = 0; i < rights.Items.Count; i++)
                        rights.SetItemChecked(i, new[] { PermissionTypes.SalariesRead, PermissionTypes.TillsRead }.Contains((PermissionTypes)((Permission)rights.Items[i]).ID));
                    Dialogs.Find<Button>(form, "btnSave").PerformClick();
                });
                // Logging out and back in makes the restricted user current.
                app.Open("LogOut");
                app.Login("buh", "pw");

                // OnDoubleClick is protected, so reflection calls it to simulate a double-click on
                // the list.
                var doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (var (journal, name) in new[] { ("Salaries", "lvSalaries"), ("Tills", "lvTills") })
                {
                    var list = Dialogs.Find<ListView>(app.Open(journal), name);
                    // No Edit operation button is offered to this user.
                    Assert.Null(app.Operations.Controls.Find("Edit", true).FirstOrDefault());
                    list.Items[0].Selected = true;
                    // The Dialogs instance is kept outside the using so its Captions can be read
                    // after disposal. An empty list means no editor opened.
                    var opened = new Dialogs();
                    using (opened) doubleClick.Invoke(list, new object[] { EventArgs.Empty });
                    Assert.Empty(opened.Captions);
                    app.Click("Close");
                }
            }
        }

        [Fact]
        public void TypingACommaThenMoreDigitsKeepsTheCaretInThePercentAndAmountBoxes()
        {
            using (var app = Start())
            {
                SeedJobs(app.Core);
                var typed = new List<string>();
                app.Open("Salaries");
                app.Click("Add", form =>
                {
                    // Type returns the box text after typing each character. "50,5" reads "50.5":
                    // the comma became a point and the final 5 landed after it.
                    typed.Add(Dialogs.Type(Dialogs.Find<TextBox>(form, "tbFinishedJobsPercent"), "50,5"));
                    var lv = Dialogs.Find<ListView>(form, "lvStaffSalaries");
                    StaffRow(lv, "Петров").Selected = true;
                    Nested(() => lv.ContextMenuStrip.Items["tsmiEdit"].PerformClick(), pay =>
                    {
                        typed.Add(Dialogs.Type(Dialogs.Find<TextBox>(pay, "tbAmount"), "12,5"));
                        // Cancel in both dialogs keeps this payout from being saved.
                        Dialogs.Find<Button>(pay, "btnCancel").PerformClick();
                    });
                    Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                });
                app.Click("Close");
                app.Open("Tills");
                app.Click("Add", form =>
                {
                    typed.Add(Dialogs.Type(Dialogs.Find<TextBox>(form, "tbAmount"), "12,5"));
                    // The till operation is saved, so its amount is stored as 12.5.
                    Dialogs.Find<Button>(form, "btnSave").PerformClick();
                });

                Assert.Equal(new[] { "50.5", "12.5", "12.5" }, typed);
                Assert.Equal(12.5m, Assert.Single(Rows<Payment>(app.Core)).Amount);
            }
        }

        [Fact]
        public void AmountDialogsRejectAnEmptyAmountAndReadACommaAsTheDecimalPoint()
        {
            using (var app = Start())
            {
                SeedJobs(app.Core);
                var errors = new List<string>();
                app.Open("Salaries");
                app.Click("Add", form =>
                {
                    // A percent of a lone separator is rejected by Calculate and Save alike.
                    Dialogs.Find<TextBox>(form, "tbFinishedJobsPercent").Text = ".";
                    // open is 1 because the payout dialog is the one modal already open when the
                    // message appears.
                    ClickForError(form, "btnCalculate", errors, 1);
                    ClickForError(form, "btnSave", errors, 1);
                    // Payout builds a handler and applies it at once to the open form,
                    // recalculating at 100% before the amount change.
                    Payout("100", (f, lv) =>
                    {
                        StaffRow(lv, "Петров").Selected = true;
                        Nested(() => lv.ContextMenuStrip.Items["tsmiEdit"].PerformClick(), pay =>
                        {
                            Dialogs.Find<TextBox>(pay, "tbAmount").Text = "";
                            // Two modals are already open here, the payout dialog and the amount
                            // dialog.
                            ClickForError(pay, "btnCheck", errors, 2);
                            // "175,5" is accepted and stored as 175.5. Only staff 2 is ticked, so
                            // one staff line is saved.
                            Dialogs.Fill("tbAmount", "175,5", "btnCheck")(pay);
                        });
                        StaffRow(lv, "Петров").Checked = true;
                    })(form);
                });
                app.Click("Close");
                app.Open("Tills");
                app.Click("Add", form =>
                {
                    Dialogs.Find<TextBox>(form, "tbAmount").Text = "";
                    ClickForError(form, "btnSave", errors, 1);
                    // "1,5" is accepted and stored as 1.5.
                    Till(false, null, "Прочее", "1,5")(form);
                });

                // Four rejections: the lone separator at Calculate and at Save, then the empty
                // amount in each amount dialog.
                Assert.Equal(Enumerable.Repeat("Некорректные данные", 4), errors);
                Assert.Equal(175.5m, Assert.Single(Rows<StaffSalaryPayment>(app.Core)).PaymentAmount);
                Assert.Equal(1.5m, Assert.Single(Rows<Payment>(app.Core)).Amount);
            }
        }

        [Fact]
        public void ANonNumericSearchNumberIsRejectedWithAMessage()
        {
            using (var app = Start())
            {
                SeedJobs(app.Core);
                SeedClientAndSalary(app.Core);
                var errors = new List<string>();
                var salaries = app.Open("Salaries");
                // Index 1 searches by number, so letters in the value are rejected.
                Dialogs.Find<ComboBox>(salaries, "cbSearchType").SelectedIndex = 1;
                Dialogs.Find<TextBox>(salaries, "tbSearchValue").Text = "12a";
                // open is 0 because the journal view is not modal; the message is the first modal.
                ClickForError(salaries, "btnSearch", errors, 0);
                app.Click("Close");
                var tills = app.Open("Tills");
                Dialogs.Find<TextBox>(tills, "tbNumber").Text = "12a";
                ClickForError(tills, "btnSearch", errors, 0);

                Assert.Equal(new[] { "Некорректные данные", "Некорректные данные" }, errors);
            }
        }

        [Fact]
        public void EditingAPayoutOfASinceDeletedEmployeeUpdatesTheirStoredRow()
        {
            using (var app = Start())
            {
                var core = app.Core;
                SeedJobs(core);
                Save<SalaryPayment>(core, null, null, ("NUMBER", 5), ("DATE", "2021-03-12 12:00:00"), ("PURPOSE", "Зарплата"),
                    ("TOTALPAYMENTAMOUNT", 300m), ("DELETED", 0));
                Save<StaffSalaryPayment>(core, null, null, ("NUMBER", 5), ("STAFFID", 1), ("PAYMENTAMOUNT", 200m), ("DELETED", 0));
                Save<StaffSalaryPayment>(core, null, null, ("NUMBER", 5), ("STAFFID", 2), ("PAYMENTAMOUNT", 100m), ("DELETED", 0));
                // Staff 2 is marked deleted after the payout already holds a line for them.
                Save<Staff>(core, "ID", 2, ("DELETED", 1));
                var view = app.Open("Salaries");
                Dialogs.Find<ListView>(view, "lvSalaries").Items[0].Selected = true;

                // The deleted employee's row shows no name.
                app.Click("Edit", Payout(null, (form, lv) => ChangeAmount(lv, "", "150")));

                // Staff 2's stored line is updated to 150 rather than dropped, and the total
                // becomes 200 + 150 = 350.
                Assert.Equal(new[] { (1L, 200m), (2L, 150m) },
                    Rows<StaffSalaryPayment>(core).Select(s => (s.StaffID, s.PaymentAmount)).OrderBy(s => s.StaffID));
                Assert.Equal(350m, Assert.Single(Rows<SalaryPayment>(core)).TotalPaymentAmount);
            }
        }

        [Fact]
        public void SwitchingAnEditedOperationToTheOtherTypeRenumbersItInPlace()
        {
            using (var app = Start())
            {
                var core = app.Core;
                SeedJobs(core);
                // Both counters start at 1, so the first income and the first expense are each
                // numbered 1.
                Save<NumbersSettings>(core, "ID", 1, ("STARTINCOMEID", 1), ("STARTEXPENSESID", 1));
                var list = Dialogs.Find<ListView>(app.Open("Tills"), "lvTills");
                app.Click("Add", Till(false, new DateTime(2021, 3, 5, 10, 0, 0), "Оплата услуг", "1500"));
                app.Click("Add", Till(true, new DateTime(2021, 3, 6, 10, 0, 0), "Аренда", "200"));

                // Income 1 becomes an expense: expense 1 stays as it was, and the operation takes the next expense number.
                Row(list, i => i.Tag is Payment p && p.Type == 0).Selected = true;
                // The type switches to expense and the amount stays 1500.
                app.Click("Edit", Till(true, null, null, "1500"));

                // The switched operation takes expense number 2, expense 1 keeps its number, and
                // no income is left.
                Assert.Equal(new[] { (1, 1L, 200m, "Аренда"), (1, 2L, 1500m, "Оплата услуг") },
                    Rows<Payment>(core).Select(p => ((int)p.Type, p.Number, p.Amount, p.Purpose)).OrderBy(p => p.Item2));
            }
        }
    }
}
