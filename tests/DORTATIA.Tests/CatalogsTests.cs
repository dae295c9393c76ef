/*
 * xUnit tests that drive the staff, customer, car and service views through AppHost: each test
 * logs in, opens a view, clicks ribbon buttons and hands Click the form handlers it expects to
 * need, in the order the forms should open. Results are checked twice, against the visible
 * ListView rows (read as arrays of column texts) and against the tables through QueryManager
 * reads. Seed rows go straight into tables with Insert, and the tests hard-code IDs assuming each
 * table numbers rows from 1 in insertion order. Reports are checked by opening the written xlsx
 * files with EPPlus.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Enums;
using OfficeOpenXml;
using Xunit;

namespace DORTATIA.Tests
{
    /// <summary>
    /// Catalog jobs (staff, customers, cars, services and their reports) run from the ribbon tab.
    /// </summary>
    public class CatalogsTests
    {
        #region Helpers

        private static AppHost Start(string view)
        {
            // Each test builds its own host and disposes it in a using block, so no state is
            // shared between tests.
            var app = new AppHost();
            app.Login("admin", "123456");
            app.Open(view);
            return app;
        }

        private static ListView List(Control parent, string name)
        {
            return Dialogs.Find<ListView>(parent, name);
        }

        private static List<string[]> Rows(ListView list)
        {
            // Subitem 0 of a ListView item is the item's own text, so r[0] is the first column and
            // the row array has one entry per column.
            return list.Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        private static void Select(ListView list, string text)
        {
            // Single throws unless exactly one row has this first-column text, so a duplicate or
            // missing row fails the test here rather than acting on the wrong row.
            list.Items.Cast<ListViewItem>().Single(i => i.Text == text).Selected = true;
        }

        private static void Yes(Form form)
        {
            Dialogs.Close(form, DialogResult.Yes);
        }

        /// <summary>
        /// Sets the named controls in order (a null value clicks the named button, e.g. a picker),
        /// then clicks the given button. It runs posted to the dialog's own loop: Mono does not
        /// tick a timer again while its Tick runs, so a picker opened from inside Tick would hang.
        /// </summary>
        private static Action<Form> Dialog(string button, params (string Name, object Value)[] steps)
        {
            return form => form.BeginInvoke((Action)(() =>
            {
                // Steps run in the given order. Callers put a picker step last so that the fields
                // are already filled when the picker's form opens.
                foreach (var (name, value) in steps)
                {
                    var control = Dialogs.Find<Control>(form, name);
                    switch (control)
                    {
                        // Checked is set as well because a picker showing a check box only counts
                        // as holding a date while ticked. For the same reason Dialog cannot clear
                        // a date; UntickedStaffDatesAreClearedOnEdit unticks pickers by hand.
                        case DateTimePicker picker:
                            picker.Value = (DateTime)value;
                            picker.Checked = true;
                            break;
                        case RadioButton radio:
                            radio.Checked = (bool)value;
                            break;
                        // A Button with a non-null value does not match this case and falls
                        // through to the default, which sets its Text.
                        case Button clickable when value == null:
                            clickable.PerformClick();
                            break;
                        default:
                            // Any other control takes its value as text, so a value that is not a
                            // string here throws InvalidCastException.
                            control.Text = (string)value;
                            break;
                    }
                }
                Dialogs.Find<Button>(form, button).PerformClick();
            }));
        }

        /// <summary>Checks exactly the named rows of a picker list, then clicks its OK button.</summary>
        private static Action<Form> Pick(string list, params string[] names)
        {
            return form =>
            {
                // Every item is written, so rows not named are unchecked. On an edit this drops
                // owners or staff that were ticked before. For example, Pick("lvCustomers",
                // "Бета") leaves only Бета checked.
                foreach (ListViewItem item in List(form, list).Items)
                {
                    // Matching is on the second column (SubItems[1]), not the item text, so names
                    // must be the values shown in that column.
                    item.Checked = names.Contains(item.SubItems[1].Text);
                }
                Dialogs.Find<Button>(form, "btnOK").PerformClick();
            };
        }

        private static void Search(AppHost app, string combo, int type, string value)
        {
            // The combo index chooses the search kind. As the tests use it, customers take 0 all,
            // 1 name, 2 INN, 3 car plate and 4 debtors; cars take 1 plate, 2 brand and 3 owner
            // name.
            Dialogs.Find<ComboBox>(app.View, combo).SelectedIndex = type;
            Dialogs.Find<TextBox>(app.View, "tbSearchValue").Text = value;
            Dialogs.Find<Button>(app.View, "btnSearch").PerformClick();
        }

        /// <summary>
        /// The path the reports build: BaseDirectory + "ReportsTemp". The program's BaseDirectory ends
        /// with a separator; the test host's does not, so here the folder sits beside bin's net48.
        /// </summary>
        private static string ReportFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "ReportsTemp", name);
        }

        private static List<T> Read<T>(ICore core, params (string Name, object Value)[] conditions) where T : new()
        {
            // With no conditions the whole table is returned, including rows flagged DELETED,
            // which lets tests see soft-deleted rows.
            using (var query = new QueryManager<T>(core, new T()))
            {
                foreach (var (name, value) in conditions)
                {
                    query.AddCondition(name, value);
                }
                return query.ExecuteList();
            }
        }

        private static void Insert<T>(ICore core, params (string Name, object Value)[] fields) where T : new()
        {
            // Only the listed fields are written; every other column keeps whatever the table
            // gives it when omitted.
            using (var query = new QueryManager<T>(core, new T()))
            {
                foreach (var (name, value) in fields)
                {
                    query.AddField(name, value);
                }
                query.ExecuteNonQuery();
            }
        }

        private static Action<Form> AddCustomer(string name, string inn = "", string fax = "")
        {
            // Phone and contact are left unset, which is why a freshly added customer shows empty
            // phone and contact columns until an edit fills them.
            return Dialog("btnSave", ("tbName", name), ("tbFullName", "ООО " + name), ("tbINNNumber", inn), ("tbFax", fax),
                ("tbBookKeeperName", "Бухгалтер " + name), ("tbActualAddress", "Адрес " + name));
        }

        /// <summary>The car dialog, then its owner picker.</summary>
        private static Action<Form>[] AddCar(string number, string brand, params string[] owners)
        {
            // The array is passed as Click's handlers, the first for the car form and the second
            // for the owner picker opened by btnCarOwnerCheck.
            return new[]
            {
                Dialog("btnSave", ("tbGovNumber", number), ("tbBrand", brand), ("tbColor", "Белый"), ("btnCarOwnerCheck", null)),
                Pick("lvCustomers", owners)
            };
        }

        private static Action<Form> AddStaff(string number, string name)
        {
            // Only the accepted date is set, so a new staff row shows an empty fired-date column.
            return Dialog("btnSave", ("tbPersonnelNumber", number), ("tbFullName", name), ("tbAddress", "ул. Мира, 1"),
                ("tbPhoneNumber", "555-01"), ("dtpAcceptedDate", new DateTime(2020, 1, 2)));
        }

        /// <summary>
        /// A finished order of one service (price 1000, VAT 20 %) for the customer's car, with a
        /// payment of 500, written as the Orders journal writes them.
        /// </summary>
        private static void SeedFinishedOrder(ICore core, long customerId, long carId, long serviceId)
        {
            Insert<Order>(core, ("NUMBER", 7), ("DATE", "2021-05-06 00:00:00"), ("STARTDATE", "2021-05-06 10:00:00"),
                ("FINISHDATE", "2021-05-06 12:00:00"), ("CARID", carId), ("CAROWNERID", customerId),
                ("STATUS", (int)OrderStatuses.Finished), ("DISCOUNT", 0m), ("DELETED", 0));
            // Single assumes this is the only order in the table; seeding twice in one test would
            // throw here.
            var orderId = Read<Order>(core).Single().ID;
            Insert<OrderService>(core, ("ORDERID", orderId), ("SERVICEID", serviceId), ("COUNT", 1), ("DELETED", 0));
            // COSTAMOUNT 1200 is the price 1000 plus 20 % VAT (200). The payment of 500 below
            // leaves a debt of 1200 − 500 = 700, which the dialog and report tests expect.
            Insert<CustomerOrder>(core, ("ORDERID", orderId), ("CUSTOMERID", customerId), ("COSTAMOUNT", 1200m));
            Insert<Payment>(core, ("ORDERID", orderId), ("CUSTOMERID", customerId), ("TYPE", 0), ("NUMBER", 3),
                ("DATE", "2021-05-07 00:00:00"), ("AMOUNT", 500m), ("PURPOSE", "Оплата"), ("DELETED", 0));
        }

        #endregion

        [Fact]
        public void StaffAreAddedEditedDismissedAndRemoved()
        {
            using (var app = Start("Staffs"))
            {
                app.Click("Add", AddStaff("T1", "Иванов Иван"));
                app.Click("Add", AddStaff("T2", "Петров Пётр"));
                var list = List(app.View, "lvStaffs");
                // Both sides format the date with DateTime.ToString under the same culture, so the
                // check holds whatever the machine's date format is.
                Assert.Equal(new[] { "T1", "Иванов Иван", "ул. Мира, 1", "555-01", new DateTime(2020, 1, 2).ToString(), "" },
                    Rows(list).Single(r => r[0] == "T1"));

                Select(list, "T1");
                // Only the name and fired date change; the other fields keep what the dialog
                // loaded.
                app.Click("Edit", Dialog("btnSave", ("tbFullName", "Иванов И. И."), ("dtpFiredDate", new DateTime(2021, 3, 4))));
                var row = Rows(list).Single(r => r[0] == "T1");
                Assert.Equal("Иванов И. И.", row[1]);
                // Column 5 is the fired date. Setting it is expected to set the stored Fired flag
                // checked on the next line.
                Assert.Equal(new DateTime(2021, 3, 4).ToString(), row[5]);
                Assert.True(Read<Staff>(app.Core, ("PERSONNELNUMBER", "T1")).Single().Fired);

                Select(list, "T2");
                // Staff removal is a soft delete: the row leaves the list but stays in the table
                // with Deleted set.
                app.Click("Remove", Yes);
                Assert.Equal(new[] { "T1" }, Rows(list).Select(r => r[0]));
                Assert.True(Read<Staff>(app.Core, ("PERSONNELNUMBER", "T2")).Single().Deleted);
            }
        }

        [Fact]
        public void CustomersAreAddedEditedAndRemovedWithTheirRequisites()
        {
            using (var app = Start("Customers"))
            {
                app.Click("Add", AddCustomer("Альфа", "7701", "495-1"));
                app.Click("Add", AddCustomer("Бета"));
                var list = List(app.View, "lvCustomers");
                // Columns: name, address, phone, fax, INN, contact, debt.
                Assert.Equal(new[] { "Альфа", "Адрес Альфа", "", "495-1", "7701", "", "0" }, Rows(list).Single(r => r[0] == "Альфа"));

                Select(list, "Альфа");
                app.Click("Edit", Dialog("btnSave", ("tbPhone", "111-22"), ("tbContactName", "Сидоров")));
                // Editing fills the two columns left empty at creation (phone at 2, contact at 5)
                // and leaves the other requisites untouched.
                Assert.Equal(new[] { "Альфа", "Адрес Альфа", "111-22", "495-1", "7701", "Сидоров", "0" }, Rows(list).Single(r => r[0] == "Альфа"));
                var stored = Read<Customer>(app.Core, ("NAME", "Альфа")).Single();
                Assert.Equal("ООО Альфа", stored.FullName);
                Assert.Equal("Бухгалтер Альфа", stored.BookKeeperName);

                Select(list, "Бета");
                app.Click("Remove", Yes);
                Assert.Equal(new[] { "Альфа" }, Rows(list).Select(r => r[0]));
                // Unlike staff, a removed customer disappears from the table itself, since this
                // read has no DELETED filter and still finds only Альфа.
                Assert.Equal(new[] { "Альфа" }, Read<Customer>(app.Core).Select(c => c.Name));
            }
        }

        [Fact]
        public void CustomersAreFoundByNameInnAndCarPlate()
        {
            using (var app = Start("Customers"))
            {
                app.Click("Add", AddCustomer("Альфа", "7701"));
                app.Click("Add", AddCustomer("Бета", "7702"));
                // The car's owner link gets ID 1 while it points at the second customer.
                Insert<Car>(app.Core, ("NUMBER", "А001АА"), ("BRAND", "Лада"));
                Insert<CarOwner>(app.Core, ("CARID", 1), ("OWNERID", 2));
                var list = List(app.View, "lvCustomers");

                Search(app, "cbSearchItems", 1, "Бета");
                Assert.Equal(new[] { "Бета" }, Rows(list).Select(r => r[0]));
                Search(app, "cbSearchItems", 2, "7701");
                Assert.Equal(new[] { "Альфа" }, Rows(list).Select(r => r[0]));
                // Index 3 searches through car ownership, so the plate finds Бета via the link
                // seeded above.
                Search(app, "cbSearchItems", 3, "А001АА");
                Assert.Equal(new[] { "Бета" }, Rows(list).Select(r => r[0]));
                // Index 0 with an empty value restores the full list.
                Search(app, "cbSearchItems", 0, "");
                Assert.Equal(2, list.Items.Count);
            }
        }

        [Fact]
        public void DebtorsSearchListsOnlyCustomersWithUnpaidOrders()
        {
            using (var app = Start("Customers"))
            {
                foreach (var name in new[] { "Альфа", "Бета", "Гамма" })
                {
                    app.Click("Add", AddCustomer(name));
                }
                // Альфа owes 1000 - 300 on order 1; Бета paid order 2 in full; Гамма has no orders.
                Insert<CustomerOrder>(app.Core, ("ORDERID", 1), ("CUSTOMERID", 1), ("COSTAMOUNT", 1000m));
                Insert<CustomerOrder>(app.Core, ("ORDERID", 2), ("CUSTOMERID", 2), ("COSTAMOUNT", 500m));
                Insert<Payment>(app.Core, ("ORDERID", 1), ("CUSTOMERID", 1), ("AMOUNT", 300m), ("DELETED", 0));
                Insert<Payment>(app.Core, ("ORDERID", 2), ("CUSTOMERID", 2), ("AMOUNT", 500m), ("DELETED", 0));

                // Index 4 ignores the value. Only a positive remainder qualifies: Бета's fully
                // paid order and Гамма's lack of orders both keep them out.
                Search(app, "cbSearchItems", 4, "");
                var row = Rows(List(app.View, "lvCustomers")).Single();
                Assert.Equal("Альфа", row[0]);
                // Column 6 is the debt, 1000 − 300 = 700. Parsing it as a decimal avoids depending
                // on how the number is formatted.
                Assert.Equal(700m, decimal.Parse(row[6]));
            }
        }

        [Fact]
        public void CustomerDialogTabsShowOrdersPaymentsAndCars()
        {
            using (var app = Start("Customers"))
            {
                app.Click("Add", AddCustomer("Альфа"));
                Insert<Car>(app.Core, ("NUMBER", "А001АА"), ("BRAND", "Лада"), ("COLOR", "Белый"));
                Insert<CarOwner>(app.Core, ("CARID", 1), ("OWNERID", 1));
                Insert<Service>(app.Core, ("NAME", "Мойка"), ("PRICE", 1000m), ("NDSPERCENT", 20m), ("DELETED", 0));
                SeedFinishedOrder(app.Core, 1, 1, 1);

                // These are filled inside the handler because the form is closed by Cancel before
                // Click returns; the asserts read them afterwards.
                List<string[]> orders = null, payments = null, cars = null;
                string[] totals = null;
                Select(List(app.View, "lvCustomers"), "Альфа");
                app.Click("Edit", form =>
                {
                    orders = Rows(List(form, "lvOrders"));
                    payments = Rows(List(form, "lvBankBook"));
                    cars = Rows(List(form, "lvCars"));
                    totals = new[] { "tbFullServicesPaymentAmount", "tbPaymentAmount", "tbDebt" }
                        .Select(n => Dialogs.Find<TextBox>(form, n).Text).ToArray();
                    Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                });

                var order = orders.Single();
                // Order columns used: 0 customer, 1 order number, 5 plate, 6 brand, 7 cost (1200)
                // and 8 remaining debt (1200 − 500 = 700).
                Assert.Equal(new[] { "Альфа", "7", "А001АА", "Лада" }, new[] { order[0], order[1], order[5], order[6] });
                Assert.Equal(new[] { 1200m, 700m }, new[] { decimal.Parse(order[7]), decimal.Parse(order[8]) });
                Assert.Equal(new[] { "3", "500", "Оплата" }, new[] { payments.Single()[0], payments.Single()[2], payments.Single()[3] });
                Assert.Equal(new[] { "А001АА", "Лада", "Белый" }, cars.Single().Take(3));
                // The three totals are services cost 1200, paid 500 and debt 700, matching the
                // seeded order and payment.
                Assert.Equal(new[] { 1200m, 500m, 700m }, totals.Select(decimal.Parse));
            }
        }

        [Fact]
        public void CarsAreAddedWithOwnersEditedAndRemoved()
        {
            using (var app = Start("Cars"))
            {
                Insert<Customer>(app.Core, ("NAME", "Альфа"));
                Insert<Customer>(app.Core, ("NAME", "Бета"));
                // The customers were inserted in this order, so Альфа is owner 1 and Бета owner 2.
                app.Click("Add", AddCar("А001АА", "Лада", "Альфа", "Бета"));
                var list = List(app.View, "lvCars");
                // Column 5 joins all owner names with ", ".
                Assert.Equal(new[] { "А001АА", "Лада", "Белый", "", "", "Альфа, Бета" }, Rows(list).Single());

                Select(list, "А001АА");
                // The edit passes its two handlers inline. Pick unticks Альфа, so only Бета stays.
                app.Click("Edit", Dialog("btnSave", ("tbBrand", "Нива"), ("btnCarOwnerCheck", null)), Pick("lvCustomers", "Бета"));
                Assert.Equal(new[] { "А001АА", "Нива", "Белый", "", "", "Бета" }, Rows(list).Single());
                // The read has no DELETED filter, so the dropped link to Альфа is gone from the
                // table rather than flagged.
                Assert.Equal(new long[] { 2 }, Read<CarOwner>(app.Core).Select(o => o.OwnerID));

                Select(list, "А001АА");
                // Removing a car also removes its owner links, as both table checks below require.
                app.Click("Remove", Yes);
                Assert.Empty(list.Items);
                Assert.Empty(Read<Car>(app.Core));
                Assert.Empty(Read<CarOwner>(app.Core));
            }
        }

        [Fact]
        public void CarsAreFoundByPlateBrandAndOwnerName()
        {
            using (var app = Start("Cars"))
            {
                Insert<Customer>(app.Core, ("NAME", "Альфа"));
                Insert<Customer>(app.Core, ("NAME", "Бета"));
                app.Click("Add", AddCar("А001АА", "Лада", "Альфа"));
                app.Click("Add", AddCar("В002ВВ", "Нива", "Бета"));
                var list = List(app.View, "lvCars");

                Search(app, "cbSearchItems", 1, "В002ВВ");
                Assert.Equal(new[] { "В002ВВ" }, Rows(list).Select(r => r[0]));
                Search(app, "cbSearchItems", 2, "Лада");
                Assert.Equal(new[] { "А001АА" }, Rows(list).Select(r => r[0]));
                Search(app, "cbSearchItems", 3, "Бета");
                // Owner-name search (index 3) finds cars through the owner links.
                Assert.Equal(new[] { "В002ВВ" }, Rows(list).Select(r => r[0]));
            }
        }

        [Fact]
        public void ServicesAreAddedWithStaffEditedAndRemoved()
        {
            using (var app = Start("Services"))
            {
                Insert<Staff>(app.Core, ("FULLNAME", "Иванов"), ("DELETED", 0));
                Insert<Staff>(app.Core, ("FULLNAME", "Петров"), ("DELETED", 0));
                // A staff member with DELETED 1 must not be offered in the picker, as the offered
                // check below shows.
                Insert<Staff>(app.Core, ("FULLNAME", "Уволен"), ("DELETED", 1));
                string[] offered = null;
                app.Click("Add",
                    Dialog("btnSave", ("tbCarType", "Легковой"), ("tbServiceName", "Мойка"), ("tbPrice", "1000"), ("tbNDSPercent", "20"),
                        ("rbFixedSalary", true), ("tbSalaryAmount", "150"), ("dtpDuration", DateTime.Today.AddMinutes(90)), ("btnServiceStaffCheck", null)),
                    form =>
                    {
                        // The names are captured before Pick changes the checks; column 1 holds
                        // the name.
                        offered = Rows(List(form, "lvStaffs")).Select(r => r[1]).ToArray();
                        Pick("lvStaffs", "Петров")(form);
                    });
                var list = List(app.View, "lvServices");
                var row = Rows(list).Single();
                Assert.Equal(new[] { "Иванов", "Петров" }, offered);
                Assert.Equal("Мойка", row[0]);
                // Columns 1 to 5 are price 1000, VAT percent 20, VAT 1000 × 20 % = 200, total 1200
                // and fixed salary 150.
                Assert.Equal(new[] { 1000m, 20m, 200m, 1200m, 150m }, row.Skip(1).Take(5).Select(decimal.Parse));
                // Ninety minutes shows as 1 h 30 min 0 s with unpadded parts, giving "1:30:0".
                Assert.Equal("1:30:0", row[6]);
                // Staff ID 2 is Петров, the second staff row inserted.
                Assert.Equal(new long[] { 2 }, Read<ServiceStaff>(app.Core, ("DELETED", 0)).Select(s => s.StaffID));

                Select(list, "Мойка");
                app.Click("Edit", Dialog("btnSave", ("tbPrice", "2000")));
                // The total is recomputed from the new price: 2000 + 20 % = 2400.
                Assert.Equal(2400m, decimal.Parse(Rows(list).Single()[4]));
                // Even without a DELETED filter the links still hold only staff 2, so saving the
                // edit adds no duplicate link.
                Assert.Equal(new long[] { 2 }, Read<ServiceStaff>(app.Core).Select(s => s.StaffID));

                Select(list, "Мойка");
                app.Click("Remove", Yes);
                Assert.Empty(list.Items);
                // Service removal is a soft delete; the row stays with Deleted set.
                Assert.True(Read<Service>(app.Core).Single().Deleted);
            }
        }

        [Fact]
        public void CustomerReportHoldsRequisitesCarsFinishedOrdersAndPayments()
        {
            using (var app = Start("Customers"))
            {
                app.Click("Add", AddCustomer("Альфа", "7701", "495-1"));
                Insert<Car>(app.Core, ("NUMBER", "А001АА"), ("BRAND", "Лада"), ("COLOR", "Белый"));
                Insert<CarOwner>(app.Core, ("CARID", 1), ("OWNERID", 1));
                Insert<Service>(app.Core, ("NAME", "Мойка"), ("PRICE", 1000m), ("NDSPERCENT", 20m), ("DELETED", 0));
                SeedFinishedOrder(app.Core, 1, 1, 1);
                var file = ReportFile("CustomerReport.xlsx");
                // The old file is deleted first so that a report left by an earlier run cannot
                // satisfy the asserts.
                File.Delete(file);

                Select(List(app.View, "lvCustomers"), "Альфа");
                // No handler is passed, so the report is expected to be written without opening
                // any form.
                app.Click("Report");

                using (var package = new ExcelPackage(new FileInfo(file)))
                {
                    var cells = package.Workbook.Worksheets.Single().Cells;
                    Assert.Equal(new object[] { "Альфа", "7701", "495-1", "Бухгалтер Альфа" },
                        new[] { "A3", "L4", "AL8", "BO9" }.Select(a => cells[a].Value));
                    Assert.Equal(new object[] { "А001АА", "Лада", "Белый" }, new[] { "A16", "V16", "BK16" }.Select(a => cells[a].Value));
                    Assert.Equal("Заказы:", cells["A17"].Value);
                    Assert.Equal(new[] { "7", "06.05.2021" }, new[] { "A19", "N19" }.Select(a => cells[a].Value));
                    // Money cells hold text, so they are parsed before comparing; cost 1200 and
                    // debt 700 come from SeedFinishedOrder.
                    Assert.Equal(new[] { 1200m, 700m }, new[] { "BN19", "CG19" }.Select(a => decimal.Parse((string)cells[a].Value)));
                    Assert.Equal("Платежи:", cells["A21"].Value);
                    Assert.Equal(new object[] { "3", "07.05.2021", "Оплата" }, new[] { "A23", "N23", "AO23" }.Select(a => cells[a].Value));
                    // The payment amount 500 also sits in a text cell.
                    Assert.Equal(500m, decimal.Parse((string)cells["AB23"].Value));
                }
            }
        }

        [Fact]
        public void ServicePriceListIsWritten()
        {
            using (var app = Start("Services"))
            {
                // PERCENTSALARY 1 makes STAFFSALARY a percent, so the salary column should show 15
                // % of 1000 = 150.
                Insert<Service>(app.Core, ("NAME", "Мойка"), ("PRICE", 1000m), ("NDSPERCENT", 20m), ("PERCENTSALARY", 1),
                    ("STAFFSALARY", 15m), ("DURATION", "2021-01-01 01:05:00"), ("DELETED", 0));
                // A DELETED service must not appear in the price list.
                Insert<Service>(app.Core, ("NAME", "Старая"), ("PRICE", 10m), ("DELETED", 1));
                var file = ReportFile("ServiceReport.xlsx");
                File.Delete(file);

                app.Click("Report");

                using (var package = new ExcelPackage(new FileInfo(file)))
                {
                    var cells = package.Workbook.Worksheets.Single().Cells;
                    Assert.Equal("Мойка", cells["A4"].Value);
                    // Convert.ToDecimal accepts either a numeric or a text cell. The expected
                    // values are price 1000, VAT 200, total 1200 and salary 150.
                    Assert.Equal(new[] { 1000m, 200m, 1200m, 150m }, new[] { "B4", "C4", "D4", "E4" }.Select(a => Convert.ToDecimal(cells[a].Value)));
                    // Only the time part of DURATION is written.
                    Assert.Equal("01:05:00", cells["F4"].Value);
                    // A5 stays empty because the deleted service is skipped, leaving one data row.
                    Assert.Null(cells["A5"].Value);
                }
            }
        }

        [Fact]
        public void CancelledDialogsAndRefusedRemovalsChangeNothing()
        {
            using (var app = Start("Staffs"))
            {
                // Cancel after filling fields must write neither a list row nor a table row.
                app.Click("Add", Dialog("btnCancel", ("tbPersonnelNumber", "T1"), ("tbFullName", "Иванов")));
                Assert.Empty(List(app.View, "lvStaffs").Items);
                Assert.Empty(Read<Staff>(app.Core));

                Insert<Customer>(app.Core, ("NAME", "Альфа"));
                Insert<Customer>(app.Core, ("NAME", "Бета"));
                // Open switches views inside the same logged-in session.
                app.Open("Customers");
                Select(List(app.View, "lvCustomers"), "Альфа");
                var driver = app.Click("Remove", form => Dialogs.Close(form, DialogResult.No));
                // Captions records the message boxes that appeared; the confirmation is expected
                // to carry "?" as its caption, and answering No keeps both customers.
                Assert.Equal(new[] { "?" }, driver.Captions);
                Assert.Equal(2, Read<Customer>(app.Core).Count);

                // A cancelled owner picker keeps the owners the car dialog already shows.
                app.Open("Cars");
                app.Click("Add", AddCar("А001АА", "Лада", "Альфа"));
                Select(List(app.View, "lvCars"), "А001АА");
                // Inside this picker every customer is ticked, then the picker is cancelled while
                // the car form goes on to save.
                app.Click("Edit", Dialog("btnSave", ("btnCarOwnerCheck", null)), form =>
                {
                    foreach (ListViewItem item in List(form, "lvCustomers").Items)
                    {
                        item.Checked = true;
                    }
                    Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                });
                Assert.Equal("Альфа", Rows(List(app.View, "lvCars")).Single()[5]);
                // Owner 1 is Альфа, the first customer inserted above.
                Assert.Equal(new long[] { 1 }, Read<CarOwner>(app.Core).Select(o => o.OwnerID));
            }
        }

        [Fact]
        public void EditRemoveAndReportWithNothingSelectedOnlyAskToSelect()
        {
            using (var app = new AppHost())
            {
                app.Login("admin", "123456");
                // The rows are inserted before any view is opened, so each view's list shows
                // exactly one row.
                Insert<Staff>(app.Core, ("PERSONNELNUMBER", "T1"), ("FULLNAME", "Иванов"), ("DELETED", 0));
                Insert<Customer>(app.Core, ("NAME", "Альфа"));
                Insert<Car>(app.Core, ("NUMBER", "А001АА"));
                Insert<Service>(app.Core, ("NAME", "Мойка"), ("DELETED", 0));
                foreach (var (view, list, buttons) in new[] {
                    ("Staffs", "lvStaffs", new[] { "Edit", "Remove" }), ("Customers", "lvCustomers", new[] { "Edit", "Remove", "Report" }),
                    ("Cars", "lvCars", new[] { "Edit", "Remove" }), ("Services", "lvServices", new[] { "Edit", "Remove" }) })
                {
                    app.Open(view);
                    foreach (var button in buttons)
                    {
                        // Anything but the prompt would be answered with Yes/Save and change the data.
                        var driver = app.Click(button, Dialogs.Ok, Yes, Dialog("btnSave"));
                        // Exactly one message box, captioned "!", must appear for each button, and
                        // the list keeps its single row.
                        Assert.Equal(new[] { "!" }, driver.Captions);
                        Assert.Single(List(app.View, list).Items);
                    }
                }
                // Staff and service removal only set Deleted, so the flags are checked here;
                // customers and cars are checked by row count.
                Assert.False(Read<Staff>(app.Core).Single().Deleted);
                Assert.False(Read<Service>(app.Core).Single().Deleted);
                Assert.Single(Read<Customer>(app.Core));
                Assert.Single(Read<Car>(app.Core));
            }
        }

        [Fact]
        public void UntickedStaffDatesAreClearedOnEdit()
        {
            using (var app = Start("Staffs"))
            {
                app.Click("Add", Dialog("btnSave", ("tbPersonnelNumber", "T1"), ("tbFullName", "Иванов"),
                    ("dtpAcceptedDate", new DateTime(2020, 1, 2)), ("dtpFiredDate", new DateTime(2021, 3, 4))));
                var list = List(app.View, "lvStaffs");
                Select(list, "T1");
                // Dialog always ticks pickers, so unticking is posted by hand the same way,
                // through BeginInvoke.
                app.Click("Edit", form => form.BeginInvoke((Action)(() =>
                {
                    Dialogs.Find<DateTimePicker>(form, "dtpAcceptedDate").Checked = false;
                    Dialogs.Find<DateTimePicker>(form, "dtpFiredDate").Checked = false;
                    Dialogs.Find<Button>(form, "btnSave").PerformClick();
                })));
                // Columns 4 and 5 (accepted and fired dates) become empty once both pickers are
                // unticked.
                Assert.Equal(new[] { "", "" }, Rows(list).Single().Skip(4));

                bool[] ticked = null;
                Select(list, "T1");
                app.Click("Edit", form =>
                {
                    // Reopening the dialog shows whether the cleared dates were stored as empty,
                    // not just hidden in the list.
                    ticked = new[] { "dtpAcceptedDate", "dtpFiredDate" }.Select(n => Dialogs.Find<DateTimePicker>(form, n).Checked).ToArray();
                    Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                });
                Assert.Equal(new[] { false, false }, ticked);
            }
        }

        [Fact]
        public void OwnerNameSearchListsCarsOfEveryNamesakeThroughLiveLinksOnly()
        {
            using (var app = Start("Cars"))
            {
                // Two customers share the name Альфа, with IDs 1 and 3; Бета is 2.
                foreach (var name in new[] { "Альфа", "Бета", "Альфа" })
                {
                    Insert<Customer>(app.Core, ("NAME", name));
                }
                foreach (var (number, owner) in new[] { ("А001АА", 1), ("В002ВВ", 3), ("С003СС", 2) })
                {
                    Insert<Car>(app.Core, ("NUMBER", number));
                    // Each car's ID is looked up by plate rather than assumed, then linked to its
                    // owner with a live link.
                    Insert<CarOwner>(app.Core, ("CARID", Read<Car>(app.Core, ("NUMBER", number)).Single().ID), ("OWNERID", owner), ("DELETED", 0));
                }
                // The first Альфа no longer owns С003СС.
                Insert<CarOwner>(app.Core, ("CARID", 3), ("OWNERID", 1), ("DELETED", 1));
                var list = List(app.View, "lvCars");

                Search(app, "cbSearchItems", 3, "Альфа");
                // Both namesakes' cars match: А001АА through owner 1 and В002ВВ through owner 3.
                // С003СС is excluded because its only link to Альфа is flagged deleted. The rows
                // are sorted because list order is not checked.
                Assert.Equal(new[] { "А001АА", "В002ВВ" }, Rows(list).Select(r => r[0]).OrderBy(n => n));
                Search(app, "cbSearchItems", 3, "");
                // An empty owner name matches every car.
                Assert.Equal(new[] { "А001АА", "В002ВВ", "С003СС" }, Rows(list).Select(r => r[0]).OrderBy(n => n));
            }
        }

        [Fact]
        public void SalaryTypedWithACommaKeepsItsDigitsInOrder()
        {
            using (var app = Start("Services"))
            {
                string salary = null;
                app.Click("Add", form =>
                {
                    var box = Dialogs.Find<TextBox>(form, "tbSalaryAmount");
                    // Dialogs.Type returns the box's text after typing, so the result shows how
                    // the box handles a typed comma.
                    salary = Dialogs.Type(box, "12,5");
                    Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                });
                // The comma comes out as "." with the digits kept in their order.
                Assert.Equal("12.5", salary);
            }
        }

        [Fact]
        public void AServiceWithALoneSeparatorForPriceWarnsAndSavesNothing()
        {
            using (var app = Start("Services"))
            {
                var driver = app.Click("Add", form =>
                {
                    Dialogs.Find<TextBox>(form, "tbServiceName").Text = "Мойка";
                    // A lone "." is not a number, so saving should raise a warning instead of
                    // writing the service.
                    Dialogs.Find<TextBox>(form, "tbPrice").Text = ".";
                    Dialogs.Find<Button>(form, "btnSave").PerformClick();
                    // Cancel runs after the warning is closed by the Ok handler, leaving the
                    // dialog without saving.
                    Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                }, Dialogs.Ok);

                // The warning is the last message box recorded.
                Assert.Equal("Некорректные данные", driver.Captions.Last());
                Assert.Empty(Read<Service>(app.Core));
            }
        }
    }
}
