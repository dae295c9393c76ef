/*
 * Drives the orders journal end to end. Every test starts an AppHost seeded with customers, cars,
 * services, a worker, a company and an order prefix, then clicks journal buttons and answers each
 * dialog that opens with the next handler. Handlers that open further modals are wrapped in Later,
 * so the inner dialogs can be answered by the handlers that follow. Results are read three ways:
 * rows from the database through QueryManager, the texts of lvOrders, and the files printing
 * produces, which AsStartedProgram collects. The asserted ids assume seeded rows get ids from 1 in
 * insertion order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using OfficeOpenXml;
using Xunit;

namespace DORTATIA.Tests
{
    public class OrdersTests
    {
        #region helpers

        /// <summary>Inserts one row through QueryManager.</summary>
        private static void Insert<T>(ICore core, params (string Name, object Value)[] fields) where T : new()
        {
            // With no key set, the fields go into a new row. Every caller except Company leaves
            // ids to the database, and the ServiceStaff rows and later assertions take the first
            // two rows of a table to be ids 1 and 2.
            using (var query = new QueryManager<T>(core, new T()))
            {
                foreach (var field in fields) query.AddField(field.Name, field.Value);
                query.ExecuteNonQuery();
            }
        }

        private static List<T> All<T>(ICore core) where T : new()
        {
            // Reads every row of T with no condition, so callers filter in memory.
            using (var query = new QueryManager<T>(core, new T())) return query.ExecuteList();
        }

        /// <summary>
        /// Starts the program with two customers and two cars, two services (1000 and 500, VAT 20%), a worker
        /// able to do both, a company and the order prefix "ЗН", then logs in, which opens the orders journal.
        /// </summary>
        private static AppHost Start()
        {
            var app = new AppHost();
            var core = app.Core;
            Insert<Customer>(core, ("NAME", "Иванов"), ("ACTUALADDRESS", "Тверская 1"), ("PHONENUMBER", "555-01"), ("INNNUMBER", "7701"));
            Insert<Customer>(core, ("NAME", "Сидоров"), ("ACTUALADDRESS", "Арбат 2"), ("PHONENUMBER", "555-02"));
            Insert<Car>(core, ("NUMBER", "А123ВС"), ("BRAND", "Lada"), ("VINNUMBER", "VIN1"), ("ENGINE", "E1"), ("COLOR", "Белый"));
            Insert<Car>(core, ("NUMBER", "В456ОР"), ("BRAND", "Kia"), ("VINNUMBER", "VIN2"), ("ENGINE", "E2"), ("COLOR", "Синий"));
            // Prices are before VAT: at 20% the two services cost 1200 and 600 in an order, and
            // every total asserted below builds on that.
            Insert<Service>(core, ("NAME", "Мойка"), ("CARTYPE", "Легковой"), ("PRICE", 1000m), ("NDSPERCENT", 20m));
            Insert<Service>(core, ("NAME", "Полировка"), ("CARTYPE", "Легковой"), ("PRICE", 500m), ("NDSPERCENT", 20m));
            Insert<Staff>(core, ("FULLNAME", "Петров П.П."));
            // Links both services to the worker inserted just above, using the ids 1 and 2 they
            // receive.
            Insert<ServiceStaff>(core, ("SERVICEID", 1L), ("STAFFID", 1L));
            Insert<ServiceStaff>(core, ("SERVICEID", 2L), ("STAFFID", 1L));
            Insert<Company>(core, ("ID", 1L), ("NAME", "ООО Чистота"), ("INNNUMBER", "7700"), ("DIRECTORNAME", "Кузнецов"));
            // Unlike Insert, this uses ID 1 as key and condition, so it targets the settings row
            // with that id. The prefix it writes leads each shown number, so stored number 1 shows
            // as ЗН1.
            using (var query = new QueryManager<NumbersSettings>(core, new NumbersSettings()))
            {
                query.AddKey("ID", 1);
                query.AddCondition("ID", 1);
                query.AddField("ORDERPREFIX", "ЗН");
                query.ExecuteNonQuery();
            }
            app.Login("admin", "123456");
            return app;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return Dialogs.Find<T>(parent, name);
        }

        private static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        private static ListView Orders(AppHost app)
        {
            return Find<ListView>(app.View, "lvOrders");
        }

        private static List<string[]> Rows(AppHost app)
        {
            // Each row becomes its subitem texts, read by position: 0 customer, 1 prefixed number,
            // 2 date, 3 start, 4 finish, 5 car number, 6 brand, 7 phone, 8 cost, 9 debt.
            return Orders(app).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        /// <summary>Selects the order row with the given shown number.</summary>
        private static void Select(AppHost app, string number)
        {
            // Single throws when no row, or more than one, shows the number, so selecting a
            // missing order fails here.
            Orders(app).Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == number).Selected = true;
        }

        private static Order OrderNo(AppHost app, long number)
        {
            // Number is stored without the prefix, so ЗН1 is found with 1.
            return All<Order>(app.Core).Single(o => o.Number == number);
        }

        /// <summary>
        /// Runs a handler's steps after the timer tick returns: Mono does not tick a timer again while its Tick
        /// runs, so a modal opened from inside a handler would never be answered.
        /// </summary>
        private static Action<Form> Later(Action<Form> handler)
        {
            // BeginInvoke queues the handler on the form's message loop and returns at once. The
            // tick that delivered the form can then end before the handler runs, and a modal the
            // handler opens can be answered.
            return form => form.BeginInvoke(new Action(() => handler(form)));
        }

        /// <summary>In frmCheckServicesDialog, ticks exactly the named services, each with all its workers, then OK.</summary>
        private static Action<Form> ChooseServices(params string[] names)
        {
            return form =>
            {
                var staffs = Find<ListView>(form, "lvStaffs");
                foreach (ListViewItem item in Find<ListView>(form, "lvServices").Items)
                {
                    // Checked is set from the name list for every row, so any service not named
                    // ends up unticked even if the dialog had ticked it.
                    item.Checked = names.Contains(((Service)item.Tag).Name);
                    if (!item.Checked) continue;
                    // Selecting the service before ticking lvStaffs makes the list show that
                    // service's workers. The last test relies on this when it reads lvStaffs after
                    // selecting a service.
                    item.Selected = true;
                    foreach (ListViewItem staff in staffs.Items) staff.Checked = true;
                }
                Click(form, "btnCheck");
            };
        }

        /// <summary>
        /// The order dialog: picks a customer and car by list index (-1 leaves them), opens the services choice,
        /// sets the discount, keeps the shown total and VAT in totals, then saves.
        /// </summary>
        private static Action<Form> FillOrder(int customer, int car, string discount, List<string> totals = null, DateTime? date = null)
        {
            // Later is needed because btnChooseServices opens a modal, which the handler passed
            // after this one answers.
            return Later(form =>
            {
                if (customer >= 0) Find<ComboBox>(form, "cbClientNames").SelectedIndex = customer;
                if (car >= 0) Find<ComboBox>(form, "cbCarGovNumber").SelectedIndex = car;
                if (date.HasValue) Find<DateTimePicker>(form, "dtpDate").Value = date.Value;
                Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Click(form, "btnChooseServices");
                // The discount is typed after the services are chosen and before the totals are
                // read, so the kept totals already include it.
                Find<TextBox>(form, "tbDiscountPercent").Text = discount;
                // With totals null nothing is read; otherwise two strings are appended per call,
                // total then VAT.
                totals?.AddRange(new[] { Find<TextBox>(form, "tbTotal").Text, Find<TextBox>(form, "tbTotalNDS").Text });
                Click(form, "btnSave");
            });
        }

        /// <summary>Adds order for customer and car (list indexes) with both services at 10% discount.</summary>
        private static void AddOrder(AppHost app, int customer = 0, int car = 0, DateTime? date = null)
        {
            // ChooseServices answers the services dialog opened from inside FillOrder. Both
            // services at 20% VAT with 10% off make each such order cost 1620.
            app.Click("Add", FillOrder(customer, car, "10", null, date), ChooseServices("Мойка", "Полировка"));
        }

        /// <summary>The payment dialog: sets the amount and saves.</summary>
        private static Action<Form> Pay(string amount)
        {
            // Returns a handler, so several amounts can be queued for payment dialogs that open
            // one after another.
            return form =>
            {
                Find<TextBox>(form, "tbPaymentAmount").Text = amount;
                Click(form, "btnCheck");
            };
        }

        /// <summary>
        /// Runs the action as in a started program, whose base directory ends with a separator (the reports
        /// append "Docs" to it; the test host's has none), and with xdg-open's browser fallback replaced by a
        /// script that writes each opened file into the returned list.
        /// </summary>
        private static List<string> AsStartedProgram(AppHost app, Action action)
        {
            // The non-public SetupInformationNoCopy gives the setup object the domain holds, not
            // the copy that SetupInformation returns, so a change to ApplicationBase here is what
            // BaseDirectory then reports.
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            var previous = setup.ApplicationBase;
            var log = Path.Combine(app.Env.Folder, "opened.txt");
            var script = Path.Combine(app.Env.Folder, "open.sh");
            // The script appends its first argument, the opened file's path, to the log, one line
            // per opened file.
            File.WriteAllText(script, "echo \"$1\" >> " + log + "\n");
            // TrimEnd followed by one separator leaves exactly one trailing separator, whether or
            // not the base already had one.
            setup.ApplicationBase = previous.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Environment.SetEnvironmentVariable("BROWSER", "sh " + script);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so an action that throws does not leave later tests with
                // the changed base or BROWSER value.
                setup.ApplicationBase = previous;
                Environment.SetEnvironmentVariable("BROWSER", null);
            }
            var opened = new List<string>();
            // The opener runs outside this test, so the log can fill after action returns. The
            // loop polls every 100 ms, at most 100 times (about 10 seconds), and stops once six
            // paths, one per printed paper, are read. If time runs out it returns fewer.
            for (var wait = 0; wait < 100 && opened.Count < 6; wait++)
            {
                System.Threading.Thread.Sleep(100);
                if (File.Exists(log)) opened = File.ReadAllLines(log).ToList();
            }
            return opened;
        }

        private static string Text(string file)
        {
            using (var document = WordprocessingDocument.Open(file, false))
            {
                // InnerText joins the text of all runs, so a value that Word split across runs
                // still matches Contains.
                return document.MainDocumentPart.Document.Body.InnerText;
            }
        }

        #endregion

        [Fact]
        public void AddsAnOrderWithServicesStaffAndDiscount()
        {
            using (var app = Start())
            {
                var totals = new List<string>();
                app.Click("Add", FillOrder(0, 0, "10", totals), ChooseServices("Мойка", "Полировка"));

                // (1200 + 600) less 10%; VAT (200 + 100) less 10%
                Assert.Equal(new[] { 1620.00m.ToString(), 270.00m.ToString() }, totals);
                var order = Assert.Single(All<Order>(app.Core));
                // Status 1 marks a normal new order, against 0 for a pre-order; ids 1 are the
                // first customer and first car.
                Assert.Equal((1L, 10m, (byte)1, 1L, 1L), (order.Number, order.Discount, order.Status, order.CarOwnerID, order.CarID));
                Assert.Equal(new long[] { 1, 2 }, All<OrderService>(app.Core).Where(s => s.OrderID == order.ID).Select(s => s.ServiceID));
                // Job rows pair each chosen service with worker 1, since ChooseServices ticked
                // every worker shown.
                Assert.Equal(new long[] { 1, 2 }, All<Job>(app.Core).Where(j => j.OrderID == order.ID && j.StaffID == 1).Select(j => j.ServiceID));
                var customerOrder = Assert.Single(All<CustomerOrder>(app.Core));
                // CostAmount holds the discounted total, 1620.
                Assert.Equal((order.ID, 1L, 1620m), (customerOrder.OrderID, customerOrder.CustomerID, customerOrder.CostAmount));

                var row = Assert.Single(Rows(app));
                Assert.Equal(new[] { "Иванов", "ЗН1", order.Date.ToString(), order.StartDate.ToString() }, row.Take(4));
                // Columns 8 and 9 both show 1620: the cost, and the debt before any payment.
                Assert.Equal(new[] { "А123ВС", "Lada", "555-01", 1620.00m.ToString(), 1620.00m.ToString() }, row.Skip(5));
            }
        }

        [Fact]
        public void PreOrderFromTheContextMenuSavesStatusZeroWithAPreOrderDate()
        {
            using (var app = Start())
            {
                var menu = Orders(app).ContextMenuStrip.Items.Find("tsmiPreAdd", false).Single();
                // The context menu item is clicked directly, so a Dialogs scope supplies the
                // handlers instead of app.Click. Index 1 picks the second customer and car, and an
                // empty discount is accepted.
                using (new Dialogs(FillOrder(1, 1, "", null), ChooseServices("Мойка"))) menu.PerformClick();

                var order = Assert.Single(All<Order>(app.Core));
                Assert.Equal(0, order.Status);
                Assert.Equal(DateTime.Today, order.PreOrderDate.Date);
                Assert.Equal(new DateTime(1753, 1, 1), order.StartDate);
                // A pre-order draws from the same number sequence, so the first one shows ЗН1.
                Assert.Equal(new[] { "Сидоров", "ЗН1" }, Assert.Single(Rows(app)).Take(2));
            }
        }

        [Fact]
        public void EditingServicesAndDiscountUpdatesTheDialogAndTheList()
        {
            using (var app = Start())
            {
                AddOrder(app);
                Select(app, "ЗН1");
                var totals = new List<string>();
                // Passing -1 keeps the customer and car, and only the first service stays, at 5%
                // off. That gives 1200 less 5% = 1140 and VAT 200 less 5% = 190.
                app.Click("Edit", FillOrder(-1, -1, "5", totals), ChooseServices("Мойка"));

                Assert.Equal(new[] { 1140.00m.ToString(), 190.00m.ToString() }, totals);
                var order = Assert.Single(All<Order>(app.Core));
                Assert.Equal(5m, order.Discount);
                Assert.Equal(1L, Assert.Single(All<OrderService>(app.Core)).ServiceID);
                // the dropped service's staff rows are gone, the kept one's stay
                Assert.Equal(new long[] { 1 }, All<Job>(app.Core).Where(j => j.OrderID == order.ID).Select(j => j.ServiceID).Distinct());
                Assert.Equal(1140m, Assert.Single(All<CustomerOrder>(app.Core)).CostAmount);
                // Column 8 is the cost.
                Assert.Equal(1140.00m.ToString(), Assert.Single(Rows(app))[8]);
            }
        }

        [Fact]
        public void StartAndFinishWorkSetTheDatesAndStatus()
        {
            using (var app = Start())
            {
                var start = new DateTime(2024, 3, 5, 14, 7, 9);
                // Builds a handler that sets the start/finish picker and confirms; both StartWork
                // and FinishWork are answered with it.
                Action<Form> at(DateTime time) => form =>
                {
                    Find<DateTimePicker>(form, "dtpOrderStartEndDateTime").Value = time;
                    Click(form, "btnCheck");
                };
                AddOrder(app);

                Select(app, "ЗН1");
                app.Click("StartWork", at(start));
                // Starting stores the picked time and keeps status 1; finishing stores its time in
                // FinishDate and sets status 2.
                Assert.Equal((start, (byte)1), (OrderNo(app, 1).StartDate, OrderNo(app, 1).Status));
                Assert.Equal(start.ToString(), Rows(app)[0][3]);

                Select(app, "ЗН1");
                app.Click("FinishWork", at(start.AddHours(2)));
                Assert.Equal((start.AddHours(2), (byte)2), (OrderNo(app, 1).FinishDate, OrderNo(app, 1).Status));
                Assert.Equal(start.AddHours(2).ToString(), Rows(app)[0][4]);
            }
        }

        [Fact]
        public void PaymentsFromTheJournalAndInsideTheOrderLowerTheDebt()
        {
            using (var app = Start())
            {
                AddOrder(app);
                Select(app, "ЗН1");
                var offered = "";
                // The payment dialog comes filled with the whole debt, 1620, which is read before
                // 1000 is paid, leaving 620 in column 9.
                app.Click("Payment", form =>
                {
                    offered = Find<TextBox>(form, "tbPaymentAmount").Text;
                    Pay("1000")(form);
                });
                Assert.Equal(1620.00m.ToString(), offered);
                var payment = Assert.Single(All<Payment>(app.Core));
                Assert.Equal((1L, 1L, 1L, 1000m, false), (payment.Number, payment.OrderID, payment.CustomerID, payment.Amount, payment.Deleted));
                Assert.Equal(620.00m.ToString(), Rows(app)[0][9]);

                // In the order: add 500, change it to 300, then remove the first payment.
                var debts = new List<string>();
                Select(app, "ЗН1");
                // Later is needed because the payment buttons open modals. They are answered in
                // turn by Pay("500"), Pay("300") and the Yes that confirms removal.
                app.Click("Edit", Later(form =>
                {
                    var payments = Find<ListView>(form, "lvOrderPayments");
                    Find<TabControl>(form, "tabControl1").SelectedIndex = 2;
                    Click(form, "btnAddPayment");
                    debts.Add(Find<TextBox>(form, "tbDebt").Text);
                    // Items[1] is the payment just added and Items[0] the first one, so 500
                    // becomes 300 and then the 1000 payment is removed.
                    payments.Items[1].Selected = true;
                    Click(form, "btnEditPayment");
                    debts.Add(Find<TextBox>(form, "tbDebt").Text);
                    payments.Items[0].Selected = true;
                    Click(form, "btnRemovePayment");
                    debts.Add(Find<TextBox>(form, "tbDebt").Text);
                    debts.Add(payments.Items.Count.ToString());
                    Click(form, "btnSave");
                }), Pay("500"), Pay("300"), form => Dialogs.Close(form, DialogResult.Yes));

                // Debt steps: 1620 - 1000 - 500 = 120; with 300 instead of 500, 320; without the
                // 1000, 1620 - 300 = 1320. One payment stays in the list.
                Assert.Equal(new[] { 120.00m.ToString(), 320.00m.ToString(), 1320.00m.ToString(), "1" }, debts);
                // Removing a payment marks it Deleted and keeps its row, and the edited payment
                // keeps number 2.
                Assert.Equal(new[] { (1L, 1000m, true), (2L, 300m, false) },
                    All<Payment>(app.Core).OrderBy(p => p.Number).Select(p => (p.Number, p.Amount, p.Deleted)));
                Assert.Equal(1320.00m.ToString(), Rows(app)[0][9]);
            }
        }

        [Fact]
        public void RemovingAsksFirstThenMarksTheOrderDeleted()
        {
            using (var app = Start())
            {
                AddOrder(app);
                Select(app, "ЗН1");
                // Answering No leaves the order and its row in place; answering Yes sets Deleted,
                // and the journal then no longer lists it.
                app.Click("Remove", form => Dialogs.Close(form, DialogResult.No));
                Assert.False(OrderNo(app, 1).Deleted);
                Assert.Single(Rows(app));

                Select(app, "ЗН1");
                app.Click("Remove", form => Dialogs.Close(form, DialogResult.Yes));
                Assert.True(OrderNo(app, 1).Deleted);
                Assert.Empty(Rows(app));
            }
        }

        [Fact]
        public void SearchFiltersByNumberDatesStatusCarAndCustomer()
        {
            using (var app = Start())
            {
                AddOrder(app);
                // The second order goes to the second customer and car and is back-dated, so the
                // date filters can tell the two orders apart.
                AddOrder(app, 1, 1, new DateTime(2020, 5, 5, 10, 0, 0));
                Select(app, "ЗН2");
                // Finishing gives ЗН2 status 2 while ЗН1 keeps status 1; the picker is confirmed
                // as the dialog opens.
                app.Click("FinishWork", form => Click(form, "btnCheck"));

                var view = app.View;
                // Resets every filter to a range holding both orders, with combo index 0 giving no
                // filter, as the first search shows. It then applies one change and returns the
                // shown numbers, sorted.
                string[] search(Action reset)
                {
                    Find<TextBox>(view, "tbOrderNumber").Text = "";
                    Find<DateTimePicker>(view, "dtpDateFrom").Value = new DateTime(2020, 1, 1);
                    Find<DateTimePicker>(view, "dtpDateTo").Value = DateTime.Today;
                    Find<ComboBox>(view, "cbStatus").SelectedIndex = 0;
                    Find<ComboBox>(view, "cbCarGovNumber").SelectedIndex = 0;
                    Find<ComboBox>(view, "cbCustomer").SelectedIndex = 0;
                    reset();
                    Click(view, "btnSearch");
                    return Rows(app).Select(r => r[1]).OrderBy(n => n).ToArray();
                }

                Assert.Equal(new[] { "ЗН1", "ЗН2" }, search(() => { }));
                // The number box takes digits only, and 2 matches ЗН2 alone.
                Assert.Equal(new[] { "ЗН2" }, search(() => Find<TextBox>(view, "tbOrderNumber").Text = "2"));
                // An end date in the back-dated order's month leaves out today's order; the next
                // line's start date of today does the reverse.
                Assert.Equal(new[] { "ЗН2" }, search(() => Find<DateTimePicker>(view, "dtpDateTo").Value = new DateTime(2020, 5, 31)));
                Assert.Equal(new[] { "ЗН1" }, search(() => Find<DateTimePicker>(view, "dtpDateFrom").Value = DateTime.Today));
                Assert.Equal(new[] { "ЗН1" }, search(() => Find<ComboBox>(view, "cbStatus").SelectedIndex = 1));
                Assert.Equal(new[] { "ЗН2" }, search(() => Find<ComboBox>(view, "cbStatus").SelectedIndex = 2));
                // Index 1 is the first car because index 0 is the no-filter entry; the next line
                // shows that typed text filters as well.
                Assert.Equal(new[] { "ЗН1" }, search(() => Find<ComboBox>(view, "cbCarGovNumber").SelectedIndex = 1));
                Assert.Equal(new[] { "ЗН2" }, search(() => Find<ComboBox>(view, "cbCarGovNumber").Text = "В456ОР"));
                // Index 2 is the second customer, for the same reason.
                Assert.Equal(new[] { "ЗН2" }, search(() => Find<ComboBox>(view, "cbCustomer").SelectedIndex = 2));
                Assert.Equal(new[] { "ЗН1" }, search(() => Find<ComboBox>(view, "cbCustomer").Text = "Иванов"));
            }
        }

        [Fact]
        public void PrintsEveryPaperFilledFromTheOrder()
        {
            using (var app = Start())
            {
                AddOrder(app);
                var docs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocsTemp");
                var act2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportsTemp", "FinishedOrderActReport.xlsx");
                // Earlier outputs are removed first, so the files read below come from this run.
                if (Directory.Exists(docs)) Directory.Delete(docs, true);
                if (File.Exists(act2)) File.Delete(act2);

                Select(app, "ЗН1");
                Dialogs driver = null;
                var opened = AsStartedProgram(app, () => driver = app.Click("Print", form =>
                {
                    foreach (var box in new[] { "cbOrder", "cbWorkOrder", "cbBill", "cbInvoice", "cbAct", "cbAct2" })
                        Find<CheckBox>(form, box).Checked = true;
                    Click(form, "btnCheck");
                }));

                // The only caption is the print dialog's own, so no error box opened.
                Assert.Single(driver.Captions);
                // The ordinal sort keeps the expected order the same under any culture.
                Assert.Equal(new[] { "Bill.docx", "FinishedOrderActReport.xlsx", "Invoice.docx", "Order_ACT.docx", "Request.docx", "WorkOrder.docx" },
                    opened.Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                var total = 1620.00m.ToString();
                foreach (var paper in new[] { "Request", "WorkOrder", "Bill", "Invoice", "Order_ACT" })
                {
                    var text = Text(Path.Combine(docs, paper + ".docx"));
                    // No text of the form %CAPITALS% may remain, which would mark a field left
                    // unreplaced.
                    Assert.DoesNotMatch("%[A-Z]+%", text);
                    foreach (var value in new[] { "Иванов", "Мойка", "Полировка", total, DateTime.Today.ToString("dd-MM-yyyy") })
                        Assert.True(text.Contains(value), paper + ": " + value);
                    // Every paper except Request carries the order number. Bill and Invoice leave
                    // out the car and worker. Bill also leaves out the company and the customer's
                    // INN and names the director instead.
                    if (paper != "Request")
                        Assert.True(text.Contains("ЗН1"), paper);
                    if (paper != "Bill" && paper != "Invoice")
                        Assert.True(text.Contains("А123ВС") && text.Contains("Петров П.П."), paper);
                    if (paper != "Bill")
                        Assert.True(text.Contains("ООО Чистота") && text.Contains("7701"), paper);
                }
                Assert.Contains("Руководитель: Кузнецов", Text(Path.Combine(docs, "Bill.docx")));

                using (var package = new ExcelPackage(new FileInfo(act2)))
                {
                    var sheet = package.Workbook.Worksheets[1];
                    Assert.Equal("№ ЗН1", sheet.Cells["A1"].Text);
                    Assert.Equal("Владелец: Иванов", sheet.Cells["B2"].Text);
                    Assert.Equal("Гос. номер: А123ВС", sheet.Cells["B3"].Text);
                    Assert.Equal(total, sheet.Cells["E4"].Text);
                    Assert.Equal(new[] { "Мойка", "Полировка" }, new[] { sheet.Cells["B19"].Text, sheet.Cells["B20"].Text });
                    // Service lines are after discount: 1200 less 10% = 1080 and 600 less 10% =
                    // 540, which add up to the 1620 in E4.
                    Assert.Equal(new[] { 1080.00m.ToString(), 540.00m.ToString() }, new[] { sheet.Cells["E19"].Text, sheet.Cells["E20"].Text });
                    Assert.Contains("ООО Чистота", sheet.Cells["D5"].Text);
                }
            }
        }

        [Fact]
        public void SavingWithoutCustomerOrCarOrWithAnUnreadableDiscountWarnsAndSavesNothing()
        {
            using (var app = Start())
            {
                var driver = app.Click("Add", Later(form =>
                {
                    Click(form, "btnSave");
                    Find<ComboBox>(form, "cbClientNames").SelectedIndex = 0;
                    Click(form, "btnSave");
                    // A typed new customer is not written when the discount is a lone separator.
                    Find<ComboBox>(form, "cbClientNames").Text = "Смирнов";
                    Find<ComboBox>(form, "cbCarGovNumber").SelectedIndex = 0;
                    Find<TextBox>(form, "tbDiscountPercent").Text = ".";
                    Click(form, "btnSave");
                    Click(form, "btnCancel");
                }), Dialogs.Ok, Dialogs.Ok, Dialogs.Ok);

                // The captions are the order form itself, then a warning for saving with no
                // customer, a warning for a customer with no car, and an error for the lone '.'
                // discount. The three Ok handlers answer those boxes.
                Assert.Equal(new[] { " ", "Внимание!", "Внимание!", "Некорректные данные" }, driver.Captions);
                // Still only the two seeded customers, so the typed name was not written.
                Assert.Equal(2, All<Customer>(app.Core).Count);
                Assert.Empty(All<Order>(app.Core));
                Assert.Empty(Rows(app));
            }
        }

        [Fact]
        public void TypedCustomerAndCarAreCreatedWithTheOrder()
        {
            using (var app = Start())
            {
                app.Click("Add", Later(form =>
                {
                    // The typed name and car number are in neither list, and saving creates both
                    // rows with the order; no services are chosen, so no handler follows this one.
                    Find<ComboBox>(form, "cbClientNames").Text = "Смирнов";
                    Find<TextBox>(form, "tbClientPhone").Text = "555-03";
                    Find<ComboBox>(form, "cbCarGovNumber").Text = "Е789КХ";
                    Find<TextBox>(form, "tbCarBrands").Text = "Ford";
                    Click(form, "btnSave");
                }));

                var customer = All<Customer>(app.Core).Single(c => c.Name == "Смирнов");
                var car = All<Car>(app.Core).Single(c => c.Number == "Е789КХ");
                var order = Assert.Single(All<Order>(app.Core));
                // GovNumber copies the typed car number onto the order.
                Assert.Equal((customer.ID, car.ID, "Е789КХ"), (order.CarOwnerID, order.CarID, order.GovNumber));
                Assert.Equal(customer.ID, Assert.Single(All<CustomerOrder>(app.Core)).CustomerID);
                Assert.Equal(new[] { "Смирнов", "ЗН1" }, Assert.Single(Rows(app)).Take(2));
                Assert.Equal(new[] { "Е789КХ", "Ford", "555-03" }, Rows(app)[0].Skip(5).Take(3));
            }
        }

        [Fact]
        public void ActionsOnNoSelectedOrderAskToChooseOne()
        {
            using (var app = Start())
            {
                AddOrder(app);
                // No row is selected after adding, so each button only shows a box captioned "!",
                // answered by Ok. The checks after the loop show none of them changed, removed or
                // paid the order.
                foreach (var button in new[] { "Edit", "Remove", "Payment", "StartWork", "FinishWork", "Print" })
                {
                    var driver = app.Click(button, Dialogs.Ok);
                    Assert.Equal(new[] { "!" }, driver.Captions);
                }
                Assert.Equal((byte)1, OrderNo(app, 1).Status);
                Assert.False(OrderNo(app, 1).Deleted);
                Assert.Empty(All<Payment>(app.Core));
            }
        }

        [Fact]
        public void PreOrderTakesTheLargestNumberPlusOneWhateverTheListOrder()
        {
            using (var app = Start())
            {
                AddOrder(app);
                AddOrder(app, 1, 1);
                // The first row now holds number 2 and the second number 1.
                foreach (var (id, number) in new[] { (1L, 2L), (2L, 1L) })
                    using (var query = new QueryManager<Order>(app.Core, new Order()))
                    {
                        query.AddKey("ID", id);
                        query.AddCondition("ID", id);
                        query.AddField("NUMBER", number);
                        query.ExecuteNonQuery();
                    }
                var menu = Orders(app).ContextMenuStrip.Items.Find("tsmiPreAdd", false).Single();
                using (new Dialogs(FillOrder(1, 1, "", null), ChooseServices("Мойка"))) menu.PerformClick();

                // With the numbers swapped to 2 and 1, the new pre-order gets the largest, 2, plus
                // one, whichever row holds it.
                Assert.Equal(new long[] { 2, 1, 3 }, All<Order>(app.Core).OrderBy(o => o.ID).Select(o => o.Number));
                var services = All<OrderService>(app.Core);
                // Renumbering left order 1's services untouched.
                Assert.Equal(new long[] { 1, 2 }, services.Where(s => s.OrderID == 1).Select(s => s.ServiceID));
                Assert.Equal(new long[] { 1 }, services.Where(s => s.OrderID == 3).Select(s => s.ServiceID));
            }
        }

        [Fact]
        public void ADeletedStaffRecordIsSkippedWhenPrintingAndEditing()
        {
            using (var app = Start())
            {
                AddOrder(app);
                using (var query = new QueryManager<Staff>(app.Core, new Staff()))
                {
                    query.AddKey("ID", 1L);
                    query.AddCondition("ID", 1L);
                    // Deletes worker 1 through QueryManager while the order's Job rows still name
                    // it.
                    query.Delete();
                }
                var docs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocsTemp");
                if (Directory.Exists(docs)) Directory.Delete(docs, true);

                Select(app, "ЗН1");
                Dialogs driver = null;
                AsStartedProgram(app, () => driver = app.Click("Print", form =>
                {
                    foreach (var box in new[] { "cbOrder", "cbWorkOrder", "cbBill", "cbInvoice", "cbAct", "cbAct2" })
                        Find<CheckBox>(form, box).Checked = true;
                    Click(form, "btnCheck");
                }));

                Assert.Single(driver.Captions);
                foreach (var paper in new[] { "Request", "WorkOrder", "Order_ACT" })
                {
                    var text = Text(Path.Combine(docs, paper + ".docx"));
                    // The papers still list the service but leave out the missing worker's name.
                    Assert.True(text.Contains("Мойка") && !text.Contains("Петров"), paper);
                }

                // Editing and saving the order drops the missing worker's rows and keeps its services.
                Select(app, "ЗН1");
                app.Click("Edit", Later(form => Click(form, "btnSave")));
                Assert.Empty(All<Job>(app.Core));
                Assert.Equal(new long[] { 1, 2 }, All<OrderService>(app.Core).Select(s => s.ServiceID));
            }
        }

        [Fact]
        public void PaymentWithAnEmptyAmountWarnsAndSavesNothing()
        {
            using (var app = Start())
            {
                AddOrder(app);
                Select(app, "ЗН1");
                // The empty amount brings up an error box, answered by Dialogs.Ok; Cancel then
                // closes the payment dialog, so nothing is saved.
                var driver = app.Click("Payment", form =>
                {
                    Find<TextBox>(form, "tbPaymentAmount").Text = "";
                    Click(form, "btnCheck");
                    Click(form, "btnCancel");
                }, Dialogs.Ok);

                Assert.Equal("Некорректные данные", driver.Captions.Last());
                Assert.Empty(All<Payment>(app.Core));
            }
        }

        [Fact]
        public void RemovedServicesAndStaffAreOfferedOnlyToAnOrderThatHoldsThem()
        {
            using (var app = Start())
            {
                AddOrder(app);
                void Remove<T>(long id) where T : new()
                {
                    using (var query = new QueryManager<T>(app.Core, new T()))
                    {
                        query.AddKey("ID", id);
                        query.AddCondition("ID", id);
                        // Sets DELETED to 1 and keeps the row, unlike the Delete call in the
                        // previous test.
                        query.AddField("DELETED", 1);
                        query.ExecuteNonQuery();
                    }
                }
                Remove<Service>(2);
                Remove<Staff>(1);
                var offered = new List<string>();
                // Records, for each services dialog, the offered services followed by the workers
                // shown for the first one, then ticks both services wherever they are offered.
                Action<Form> offer = form =>
                {
                    var services = Find<ListView>(form, "lvServices").Items.Cast<ListViewItem>().ToList();
                    services[0].Selected = true;
                    var staffs = Find<ListView>(form, "lvStaffs").Items.Cast<ListViewItem>().Select(i => ((Staff)i.Tag).FullName);
                    offered.Add(string.Join(",", services.Select(i => ((Service)i.Tag).Name).Concat(staffs)));
                    ChooseServices("Мойка", "Полировка")(form);
                };

                app.Click("Add", FillOrder(1, 1, ""), offer);
                Select(app, "ЗН1");
                app.Click("Edit", FillOrder(-1, -1, "10"), offer);

                // The new order is offered only the remaining service and no worker. Order 1 holds
                // the removed service and worker, so it is offered both services and the worker.
                Assert.Equal(new[] { "Мойка", "Мойка,Полировка,Петров П.П." }, offered);
                // Ticking both names in the new order stored only service 1, since the removed
                // service was not listed there.
                Assert.Equal(new[] { (1L, 1L), (1L, 2L), (2L, 1L) },
                    All<OrderService>(app.Core).Select(s => (s.OrderID, s.ServiceID)).OrderBy(s => s));
                Assert.Equal(new long[] { 1, 2 }, All<Job>(app.Core).Where(j => j.OrderID == 1).Select(j => j.ServiceID).OrderBy(id => id));
            }
        }

        [Fact]
        public void SearchByTheShownPrefixedNumberAsksForDigits()
        {
            using (var app = Start())
            {
                AddOrder(app);
                Find<TextBox>(app.View, "tbOrderNumber").Text = "ЗН1";
                var driver = new Dialogs(Dialogs.Ok);
                // The number typed as shown, with its prefix, is refused with an error box and no
                // search runs.
                using (driver) Click(app.View, "btnSearch");

                Assert.Equal(new[] { "Некорректные данные" }, driver.Captions);
            }
        }
    }
}
