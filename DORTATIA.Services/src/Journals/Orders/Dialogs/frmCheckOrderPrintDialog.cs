/*
 * Lets the user tick which documents to print for one order, then builds and hands those documents
 * to report classes. Init must run first to store the core and create the "Акт 2" report builder.
 * InitCheckOrderPrint then supplies the order and an order line and clears all ticks. When
 * "Выбрать" is clicked, the handler loads the order's customer, car and numbering settings. For
 * each ticked box, in a fixed order, it turns the order's services into string rows with discount
 * and tax arithmetic and passes them, with rounded totals, to a report call. Both buttons set
 * DialogResult, then close and dispose the form.
 */
namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using DORTATIA.Common.Interfaces;
    using DORTATIA.DataLayer.Base;
    using DORTATIA.DataLayer.Databases.SQLite;
    using DORTATIA.DataLayer.Interfaces;
    using DORTATIA.DataLayer.Model;
    using DORTATIA.Services.Base.Delegates;
    using DORTATIA.Services.Interfaces;
    using DORTATIA.Services.Journals.Orders.Reports;

    public partial class frmCheckOrderPrintDialog : Form, IView
    {
        /// <summary>
        /// Core handle stored by Init; every QueryManager and OrderRequestReport built in the click
        /// handler is created from it, so Init must run before any print is attempted.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// Order being printed. Init puts an empty Order here, and InitCheckOrderPrint replaces it.
        /// The click handler reads its ID, CarID, CarOwnerID, Number and Discount, so printing
        /// before InitCheckOrderPrint works on that empty order.
        /// </summary>
        private Order _order;
        /// <summary>
        /// Report builder created once in Init and used only for the "Акт 2" box; every other box
        /// creates a fresh OrderRequestReport on each click.
        /// </summary>
        private FinishedOrderActReport<Order> _reportService;
        /// <summary>
        /// Report name passed to _reportService for the "Акт 2" box; it is set once in Init and
        /// never changed.
        /// </summary>
        private string _reportFileName;
        /// <summary>
        /// Values supplied by the caller with the order; they are not read here and are only passed
        /// unchanged to the "Акт 2" report.
        /// </summary>
        private string[] _orderLine;

        public event UIEventHandler UIEvent;
        /// <summary>
        /// Lets the host recolour the dialog. Only the outer panel takes the given colour.
        /// </summary>
        public Color FormBackColor
        {
            get
            {
                return pnlCheckOrderPrint.BackColor;
            }
            // The setter applies the value to the outer panel and forces the inner pnlBackground
            // to White whatever value arrives. The check boxes and buttons therefore always sit on
            // white, and only the frame around them changes.
            set
            {
                pnlCheckOrderPrint.BackColor = value;
                pnlBackground.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Builds the controls only; the dialog cannot print anything until Init and
        /// InitCheckOrderPrint have run.
        /// </summary>
        public frmCheckOrderPrintDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// First setup step, run once per instance: stores the core, creates the "Акт 2" report
        /// builder bound to it and fixes that report's name.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;
            _order = new Order();
            _reportService = new FinishedOrderActReport<Order>(_core);
            _reportFileName = "FinishedOrderActReport";
        }

        /// <summary>
        /// Second setup step, run for each order before showing the dialog. All six boxes are
        /// unticked here, so ticks left from an earlier order do not carry over. orderLine is read
        /// only when "Акт 2" is ticked.
        /// </summary>
        public void InitCheckOrderPrint(Order order, string[] orderLine)
        {
            _order = order;
            _orderLine = orderLine;
            ClearDialogData();
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }

        /// <summary>
        /// Unticks the boxes, closes and then disposes the form, so this instance cannot be shown
        /// again and callers need a new dialog per use. Both button handlers set DialogResult
        /// before calling this, so a ShowDialog caller still reads OK or Cancel.
        /// </summary>
        private void CloseDialog()
        {
            ClearDialogData();
            Close();
            Dispose();
        }

        /// <summary>
        /// Resets every document choice to unticked. If nothing is ticked, a click on "Выбрать"
        /// prepares no report but still runs the customer, car and settings lookups and closes with
        /// OK.
        /// </summary>
        private void ClearDialogData()
        {
            // clear checks
            cbOrder.Checked = false;
            cbWorkOrder.Checked = false;
            cbBill.Checked = false;
            cbInvoice.Checked = false;
            cbAct.Checked = false;
            cbAct2.Checked = false;
        }

        /// <summary>
        /// Handles "Выбрать". It first loads the three shared records, then handles each ticked box
        /// on its own, so several ticks give several reports in one click. The catch only rethrows,
        /// so any failure leaves the dialog open with its ticks. Reports for boxes handled before
        /// the failure have already been prepared by then.
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            try
            {
                // Customer is looked up by the order's CarOwnerID. A missing row throws before any
                // report is built, which also blocks boxes whose reports never receive the
                // customer.
                Customer customer = null;
                using (IQueryManager<Customer> query = new QueryManager<Customer>(_core, new Customer()))
                {
                    query.AddCondition("ID", _order.CarOwnerID);
                    customer = query.Execute();

                    if (customer == null)
                    {
                        throw new ArgumentException(string.Format("There are no Customer with ID: '{0}'", _order.CarOwnerID));                    
                    }
                }

                // Car is looked up by the order's CarID under the same rule. Only "Заявка",
                // "Заказ-наряд" and "Акт" pass the car on, but a missing car stops every box.
                Car car = null;
                using (IQueryManager<Car> query = new QueryManager<Car>(_core, new Car()))
                {
                    query.AddCondition("ID", _order.CarID);
                    car = query.Execute();
                
                    if (car == null)
                    {
                        throw new ArgumentException(string.Format("There are no Car with ID: '{0}'", _order.CarID));
                    }
                }

                // Settings are queried with no condition, and the code needs only that some row
                // comes back. Its OrderPrefix is used to build the order number for four of the
                // reports.
                NumbersSettings settings = null;
                using (IQueryManager<NumbersSettings> query = new QueryManager<NumbersSettings>(_core, new NumbersSettings()))
                {
                    settings = query.Execute();
                    if (settings == null)
                    {
                        throw new ArgumentException("The Numbers Settings table is empty!");
                    }
                }

                #region Заявка
                // "Заявка": one seven-cell row per service found, holding number, name, quantity
                // "1", discounted price, tax and total, plus the names of the staff on that
                // service. Two totals are built: the sum with tax and the tax alone.
                if (cbOrder.Checked)
                {
                    // Running totals are built from the already rounded row values, so the printed
                    // totals match the sum of the printed rows.
                    var invoiceSum = 0m;
                    var invoiceNds = 0m;

                    // сделаем отчет
                    List<string[]> servicesList = new List<string[]>();
                    using (IQueryManager<OrderService> query = new QueryManager<OrderService>(_core, new OrderService()))
                    {
                        // Services are picked by order ID. If the list is null, no rows are made,
                        // but the report is still prepared with totals of "0".
                        query.AddCondition("ORDERID", _order.ID);
                        List<OrderService> services = query.ExecuteList();
                        if (services != null)
                        {
                            // Row numbers start at 1 and advance only for services that exist in
                            // the Service table, so skipped items leave no gap in the numbering.
                            var index = 1;
                            foreach (OrderService item in services)
                            {
                                using (IQueryManager<Service> serviceQuery = new QueryManager<Service>(_core, new Service()))
                                {
                                    serviceQuery.AddCondition("ID", item.ServiceID);
                                    // When no Service row matches the item's ServiceID, the item
                                    // is skipped silently and adds nothing to the totals.
                                    Service service = serviceQuery.Execute();

                                    if (service != null)
                                    {
                                        // Tax is taken on the undiscounted price. For example, a
                                        // price of 1000 with NDSPercent 20 gives tax 200 and total
                                        // 1200.
                                        decimal servicePrice = service.Price;                      // цена без ндс
                                        decimal serviceTax = servicePrice * (service.NDSPercent / 100m);   // ндс
                                        decimal serviceTotal = servicePrice + serviceTax;                 // общая цена

                                        // The order discount is taken separately from price, total
                                        // and tax, each from its own undiscounted value.
                                        // Continuing with Discount 10: price 1000 becomes 900,
                                        // total 1200 becomes 1080 and tax 200 becomes 180. So
                                        // price plus tax still equals total before rounding.
                                        decimal servicePriceDiscount = servicePrice * (_order.Discount / 100m);
                                        servicePrice -= servicePriceDiscount;

                                        decimal serviceTotalDiscount = serviceTotal * (_order.Discount / 100m);
                                        serviceTotal -= serviceTotalDiscount;

                                        decimal serviceTaxDiscount = serviceTax * (_order.Discount / 100m);
                                        serviceTax -= serviceTaxDiscount;

                                        // Each value is rounded to two places, half to even:
                                        // 12.345 becomes 12.34 and 12.355 becomes 12.36. Because
                                        // they are rounded apart, price plus tax can differ from
                                        // total by a cent.
                                        servicePrice = Math.Round(servicePrice, 2, MidpointRounding.ToEven);
                                        serviceTax = Math.Round(serviceTax, 2, MidpointRounding.ToEven);
                                        serviceTotal = Math.Round(serviceTotal, 2, MidpointRounding.ToEven);

                                        invoiceSum += serviceTotal;
                                        invoiceNds += serviceTax;

                                        // Cell 6 starts empty and is filled with staff names
                                        // below; the report call receives rows of exactly seven
                                        // cells.
                                        string[] serviceRow = new string[7] { index.ToString(),  // №
                                                                         service.Name,          // Наименование товаров
                                                                         "1",                   // (кол.)
                                                                         servicePrice.ToString(),             // Цена ед. без НДС
                                                                         serviceTax.ToString(),         // НДС,
                                                                         serviceTotal.ToString(),    // Цена ед. с НДС = итого
                                                                         string.Empty };        // ФИО

                                        // The index moves on before the staff lookup. The row
                                        // itself is added inside the job block, so a service with
                                        // no jobs still gets a row, just with an empty name cell.
                                        index++;

                                        // взять ФИО сотрудников занимающихся выполнением работы
                                        using (IQueryManager<Job> workQuery = new QueryManager<Job>(_core, new Job()))
                                        {
                                            // Jobs are matched on both order and service, so work
                                            // on the same service in another order adds no names
                                            // here.
                                            workQuery.AddCondition("ORDERID", item.OrderID);
                                            workQuery.AddCondition("SERVICEID", item.ServiceID);
                                            List<Job> jobs = workQuery.ExecuteList();
                                            var mechanicNames = string.Empty;
                                            // A null job list is treated as empty and gives an
                                            // empty name cell.
                                            foreach (var job in jobs ?? new List<Job>())
                                            {
                                                using (IQueryManager<Staff> staffQuery = new QueryManager<Staff>(_core, new Staff()))
                                                {
                                                    staffQuery.AddCondition("ID", job.StaffID);
                                                    Staff staff = staffQuery.Execute();
                                                    // Jobs whose StaffID has no Staff row are skipped.
                                                    // Each name found is followed by ", ".
                                                    if (staff != null) mechanicNames += staff.FullName + ", ";
                                                }
                                            }

                                            // Drops the trailing separator, so "A, B, " becomes
                                            // "A, B". An empty string is left as it is.
                                            if (mechanicNames.Length > 2)
                                            {
                                                mechanicNames = mechanicNames.Remove(mechanicNames.Length - 2, 2);
                                            }

                                            serviceRow[6] = mechanicNames;
                                            servicesList.Add(serviceRow);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // A fresh report object per box; it receives the rows and the totals as text.
                    OrderRequestReport report = new OrderRequestReport(_core);
                    invoiceSum = Math.Round(invoiceSum, 2, MidpointRounding.ToEven);
                    invoiceNds = Math.Round(invoiceNds, 2, MidpointRounding.ToEven);
                    // Unlike the other OrderRequestReport calls, this one gets no order number
                    // built from the settings.
                    report.PrepareOrderReport("Request", _order, customer, car, servicesList, invoiceSum.ToString(), invoiceNds.ToString(), true);
                }
                #endregion

                #region Заказ-наряд
                // "Заказ-наряд" builds the same rows and totals as "Заявка". It also passes an
                // order number and prepares the WorkOrder report.
                if (cbWorkOrder.Checked)
                {
                    var invoiceSum = 0m;
                    var invoiceNds = 0m;

                    // сделаем отчет
                    var orderNumber = string.Format("{0}{1}", settings.OrderPrefix, _order.Number);
                    List<string[]> servicesList = new List<string[]>();
                    using (IQueryManager<OrderService> query = new QueryManager<OrderService>(_core, new OrderService()))
                    {
                        query.AddCondition("ORDERID", _order.ID);
                        List<OrderService> services = query.ExecuteList();
                        if (services != null)
                        {
                            var index = 1;
                            foreach (OrderService item in services)
                            {
                                using (IQueryManager<Service> serviceQuery = new QueryManager<Service>(_core, new Service()))
                                {
                                    serviceQuery.AddCondition("ID", item.ServiceID);
                                    Service service = serviceQuery.Execute();

                                    if (service != null)
                                    {
                                        decimal servicePrice = service.Price;                      // цена без ндс
                                        decimal serviceTax = servicePrice * (service.NDSPercent / 100m);   // ндс
                                        decimal serviceTotal = servicePrice + serviceTax;                 // общая цена

                                        decimal servicePriceDiscount = servicePrice * (_order.Discount / 100m);
                                        servicePrice -= servicePriceDiscount;

                                        decimal serviceTotalDiscount = serviceTotal * (_order.Discount / 100m);
                                        serviceTotal -= serviceTotalDiscount;

                                        decimal serviceTaxDiscount = serviceTax * (_order.Discount / 100m);
                                        serviceTax -= serviceTaxDiscount;

                                        servicePrice = Math.Round(servicePrice, 2, MidpointRounding.ToEven);
                                        serviceTax = Math.Round(serviceTax, 2, MidpointRounding.ToEven);
                                        serviceTotal = Math.Round(serviceTotal, 2, MidpointRounding.ToEven);

                                        invoiceSum += serviceTotal;
                                        invoiceNds += serviceTax;

                                        // Same seven cells as the "Заявка" rows, with cell 6
                                        // filled from the job lookup below.
                                        string[] serviceRow = new string[7] { index.ToString(),  // №
                                                                         service.Name,          // Наименование товаров
                                                                         "1",                   // (кол.)
                                                                         servicePrice.ToString(),             // Цена ед. без НДС
                                                                         serviceTax.ToString(),        // НДС,
                                                                         serviceTotal.ToString(),    // Цена ед. с НДС = итого
                                                                         string.Empty};           // ФИО


                                        index++;

                                        // взять ФИО сотрудников занимающихся выполнением работы
                                        using (IQueryManager<Job> workQuery = new QueryManager<Job>(_core, new Job()))
                                        {
                                            // Same staff-name collection as in "Заявка": jobs for
                                            // this order and service, names joined by ", " with
                                            // the trailing separator removed.
                                            workQuery.AddCondition("ORDERID", item.OrderID);
                                            workQuery.AddCondition("SERVICEID", item.ServiceID);
                                            List<Job> jobs = workQuery.ExecuteList();
                                            var mechanicNames = string.Empty;
                                            foreach (var job in jobs ?? new List<Job>())
                                            {
                                                using (IQueryManager<Staff> staffQuery = new QueryManager<Staff>(_core, new Staff()))
                                                {
                                                    staffQuery.AddCondition("ID", job.StaffID);
                                                    Staff staff = staffQuery.Execute();
                                                    if (staff != null) mechanicNames += staff.FullName + ", ";
                                                }
                                            }

                                            if (mechanicNames.Length > 2)
                                            {
                                                mechanicNames = mechanicNames.Remove(mechanicNames.Length - 2, 2);
                                            }

                                            serviceRow[6] = mechanicNames;
                                            servicesList.Add(serviceRow);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    OrderRequestReport report = new OrderRequestReport(_core);
                    invoiceSum = Math.Round(invoiceSum, 2, MidpointRounding.ToEven);
                    invoiceNds = Math.Round(invoiceNds, 2, MidpointRounding.ToEven);
                    // Passes the number, customer, car, rows and the two rounded totals to the
                    // WorkOrder report.
                    report.PrepareWorkOrderReport("WorkOrder", orderNumber, _order, customer, car, servicesList, invoiceSum.ToString(), invoiceNds.ToString(), true);
                }
                #endregion

                #region Счёт  
                // "Счёт": rows carry no staff names. Their cells 4, 5 and 6 hold the service's
                // NDSPercent, the discounted tax amount and the discounted total. Three totals are
                // kept: before tax, tax, and with tax.
                if (cbBill.Checked)
                {
                    var invoiceSum = 0m;
                    var invoiceTotal = 0m;
                    var invoiceTax = 0m;

                    // сделаем отчет
                    var orderNumber = string.Format("{0}{1}", settings.OrderPrefix, _order.Number);
                    List<string[]> servicesList = new List<string[]>();
                    using (IQueryManager<OrderService> query = new QueryManager<OrderService>(_core, new OrderService()))
                    {
                        query.AddCondition("ORDERID", _order.ID);
                        List<OrderService> services = query.ExecuteList();
                        if (services != null)
                        {
                            var index = 1;
                            foreach (OrderService item in services)
                            {
                                using (IQueryManager<Service> serviceQuery = new QueryManager<Service>(_core, new Service()))
                                {
                                    serviceQuery.AddCondition("ID", item.ServiceID);
                                    Service service = serviceQuery.Execute();

                                    if (service != null)
                                    {
                                        // Same per-service price, tax, discount and rounding steps
                                        // as above; 1000 at 20 with Discount 10 again gives 900,
                                        // 180 and 1080.
                                        decimal servicePrice = service.Price;                      // цена без ндс
                                        decimal serviceTax = servicePrice * (service.NDSPercent / 100m);   // ндс
                                        decimal serviceTotal = servicePrice + serviceTax;                 // общая цена

                                        decimal servicePriceDiscount = servicePrice * (_order.Discount / 100m);
                                        servicePrice -= servicePriceDiscount;

                                        decimal serviceTotalDiscount = serviceTotal * (_order.Discount / 100m);
                                        serviceTotal -= serviceTotalDiscount;

                                        decimal serviceTaxDiscount = serviceTax * (_order.Discount / 100m);
                                        serviceTax -= serviceTaxDiscount;

                                        servicePrice = Math.Round(servicePrice, 2, MidpointRounding.ToEven);
                                        serviceTax = Math.Round(serviceTax, 2, MidpointRounding.ToEven);
                                        serviceTotal = Math.Round(serviceTotal, 2, MidpointRounding.ToEven);

                                        // Unlike "Заявка", invoiceSum here adds the pre-tax price,
                                        // and the with-tax amount goes to invoiceTotal.
                                        invoiceSum += servicePrice;
                                        invoiceTotal += serviceTotal;
                                        invoiceTax += serviceTax;

                                        // Cell 4 holds the tax rate as stored, not an amount.
                                        string[] serviceRow = new string[7] { index.ToString(),  // №
                                                                          service.Name,         // Наименование
                                                                          "1",                  // (кол.)
                                                                          servicePrice.ToString(),            // Цена
                                                                          service.NDSPercent.ToString(),         // % ндс
                                                                          serviceTax.ToString(),       // Ндс сумма
                                                                          serviceTotal.ToString() };  // Всего с ндс

                                        index++;
                                        // The row is added right after the calculation, with no
                                        // job or staff queries.
                                        servicesList.Add(serviceRow);
                                    }
                                }
                            }
                        }
                    }

                    OrderRequestReport report = new OrderRequestReport(_core);
                    invoiceSum = Math.Round(invoiceSum, 2, MidpointRounding.ToEven);
                    invoiceTotal = Math.Round(invoiceTotal, 2, MidpointRounding.ToEven);
                    invoiceTax = Math.Round(invoiceTax, 2, MidpointRounding.ToEven);
                    // The row count is passed as text and equals the number of services found in
                    // the Service table. The car is not passed to this report.
                    report.PrepareBillReport("Bill", orderNumber, _order, customer, servicesList, servicesList.Count.ToString(), invoiceSum.ToString(), invoiceTax.ToString(), invoiceTotal.ToString(), true);
                }
                #endregion
                
                #region Счет-фактура
                // "Счёт-фактура" builds exactly the same rows and three totals as "Счёт" and
                // prepares the Invoice report, without a row count or car.
                if (cbInvoice.Checked)
                {
                    var invoiceSum = 0m;
                    var invoiceTotal = 0m;
                    var invoiceTax = 0m;

                    // сделаем отчет
                    var orderNumber = string.Format("{0}{1}", settings.OrderPrefix, _order.Number);
                    List<string[]> servicesList = new List<string[]>();
                    using (IQueryManager<OrderService> query = new QueryManager<OrderService>(_core, new OrderService()))
                    {
                        query.AddCondition("ORDERID", _order.ID);
                        List<OrderService> services = query.ExecuteList();
                        if (services != null)
                        {
                            var index = 1;
                            foreach (OrderService item in services)
                            {
                                using (IQueryManager<Service> serviceQuery = new QueryManager<Service>(_core, new Service()))
                                {
                                    serviceQuery.AddCondition("ID", item.ServiceID);
                                    Service service = serviceQuery.Execute();

                                    if (service != null)
                                    {
                                        decimal servicePrice = service.Price;                      // цена без ндс
                                        decimal serviceTax = servicePrice * (service.NDSPercent / 100m);   // ндс
                                        decimal serviceTotal = servicePrice + serviceTax;                 // общая цена

                                        decimal servicePriceDiscount = servicePrice * (_order.Discount / 100m);
                                        servicePrice -= servicePriceDiscount;

                                        decimal serviceTotalDiscount = serviceTotal * (_order.Discount / 100m);
                                        serviceTotal -= serviceTotalDiscount;

                                        decimal serviceTaxDiscount = serviceTax * (_order.Discount / 100m);
                                        serviceTax -= serviceTaxDiscount;

                                        servicePrice = Math.Round(servicePrice, 2, MidpointRounding.ToEven);
                                        serviceTax = Math.Round(serviceTax, 2, MidpointRounding.ToEven);
                                        serviceTotal = Math.Round(serviceTotal, 2, MidpointRounding.ToEven);

                                        // Pre-tax, with-tax and tax amounts are summed from the
                                        // rounded row values.
                                        invoiceSum += servicePrice;
                                        invoiceTotal += serviceTotal;
                                        invoiceTax += serviceTax;

                                        string[] serviceRow = new string[7] { index.ToString(),  // №
                                                                          service.Name,         // Наименование
                                                                          "1",                  // (кол.)
                                                                          servicePrice.ToString(),             // Цена
                                                                          service.NDSPercent.ToString(),        // % ндс
                                                                          serviceTax.ToString(),        // Ндс сумма
                                                                          serviceTotal.ToString() };  // Всего с ндс

                                        index++;
                                        servicesList.Add(serviceRow);
                                    }
                                }
                            }
                        }
                    }

                    OrderRequestReport report = new OrderRequestReport(_core);
                    invoiceSum = Math.Round(invoiceSum, 2, MidpointRounding.ToEven);
                    invoiceTotal = Math.Round(invoiceTotal, 2, MidpointRounding.ToEven);
                    invoiceTax = Math.Round(invoiceTax, 2, MidpointRounding.ToEven);
                    // Sends the rows and the pre-tax, tax and with-tax totals as text to the
                    // Invoice report.
                    report.PrepareInvoiceReport("Invoice", orderNumber, _order, customer, servicesList, invoiceSum.ToString(), invoiceTax.ToString(), invoiceTotal.ToString(), true);
                }
                #endregion

                #region Акт
                // "Акт" builds the same seven-cell rows with staff names and the same two totals
                // as "Заявка". It adds the prefixed order number and prepares the "Order_ACT"
                // report.
                if (cbAct.Checked)
                {
                    var invoiceSum = 0m;
                    var invoiceNds = 0m;
                    var orderNumber = string.Format("{0}{1}", settings.OrderPrefix, _order.Number);

                    List<string[]> servicesList = new List<string[]>();
                    using (IQueryManager<OrderService> query = new QueryManager<OrderService>(_core, new OrderService()))
                    {
                        query.AddCondition("ORDERID", _order.ID);
                        List<OrderService> services = query.ExecuteList();
                        if (services != null)
                        {
                            var index = 1;
                            foreach (OrderService item in services)
                            {
                                using (IQueryManager<Service> serviceQuery = new QueryManager<Service>(_core, new Service()))
                                {
                                    serviceQuery.AddCondition("ID", item.ServiceID);
                                    Service service = serviceQuery.Execute();

                                    if (service != null)
                                    {
                                        decimal servicePrice = service.Price;                      // цена без ндс
                                        decimal serviceTax = servicePrice * (service.NDSPercent / 100m);   // ндс
                                        decimal serviceTotal = servicePrice + serviceTax;                 // общая цена

                                        decimal servicePriceDiscount = servicePrice * (_order.Discount / 100m);
                                        servicePrice -= servicePriceDiscount;

                                        decimal serviceTotalDiscount = serviceTotal * (_order.Discount / 100m);
                                        serviceTotal -= serviceTotalDiscount;

                                        decimal serviceTaxDiscount = serviceTax * (_order.Discount / 100m);
                                        serviceTax -= serviceTaxDiscount;

                                        servicePrice = Math.Round(servicePrice, 2, MidpointRounding.ToEven);
                                        serviceTax = Math.Round(serviceTax, 2, MidpointRounding.ToEven);
                                        serviceTotal = Math.Round(serviceTotal, 2, MidpointRounding.ToEven);

                                        invoiceSum += serviceTotal;
                                        invoiceNds += serviceTax;

                                        string[] serviceRow = new string[7] { index.ToString(),  // №
                                                                             service.Name,          // Наименование товаров
                                                                             "1",                   // (кол.)
                                                                             servicePrice.ToString(),             // Цена ед. без НДС
                                                                             serviceTax.ToString(),        // НДС,
                                                                             serviceTotal.ToString(),    // Цена ед. с НДС = итого
                                                                             string.Empty };           // ФИО

                                        index++;

                                        // взять ФИО сотрудников занимающихся выполнением работы
                                        using (IQueryManager<Job> workQuery = new QueryManager<Job>(_core, new Job()))
                                        {
                                            // Names of the staff who worked on this service in
                                            // this order fill cell 6, in the same way as the
                                            // earlier sections.
                                            workQuery.AddCondition("ORDERID", item.OrderID);
                                            workQuery.AddCondition("SERVICEID", item.ServiceID);
                                            List<Job> jobs = workQuery.ExecuteList();
                                            var mechanicNames = string.Empty;
                                            foreach (var job in jobs ?? new List<Job>())
                                            {
                                                using (IQueryManager<Staff> staffQuery = new QueryManager<Staff>(_core, new Staff()))
                                                {
                                                    staffQuery.AddCondition("ID", job.StaffID);
                                                    Staff staff = staffQuery.Execute();
                                                    if (staff != null) mechanicNames += staff.FullName + ", ";
                                                }
                                            }

                                            if (mechanicNames.Length > 2)
                                            {
                                                mechanicNames = mechanicNames.Remove(mechanicNames.Length - 2, 2);
                                            }

                                            serviceRow[6] = mechanicNames;
                                            servicesList.Add(serviceRow);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    OrderRequestReport report = new OrderRequestReport(_core);
                    invoiceSum = Math.Round(invoiceSum, 2, MidpointRounding.ToEven);
                    invoiceNds = Math.Round(invoiceNds, 2, MidpointRounding.ToEven);
                    // Passes the number, customer, car, rows and the with-tax and tax totals to
                    // the act report.
                    report.PrepareOrderActReport("Order_ACT", orderNumber, _order, customer, car, servicesList, invoiceSum.ToString(), invoiceNds.ToString(), true);
                }
                #endregion

                #region Акт 2
                // "Акт 2" has its own arithmetic and two-cell rows: name and discounted total,
                // with no numbering, staff names or totals. It uses neither the customer, the car
                // nor the settings loaded above, but they must still be found for the click to
                // reach here.
                if (cbAct2.Checked)
                {
                    // сделаем отчет
                    List<string[]> servicesList = new List<string[]>();
                    using (IQueryManager<OrderService> query = new QueryManager<OrderService>(_core, new OrderService()))
                    {
                        query.AddCondition("ORDERID", _order.ID);
                        List<OrderService> services = query.ExecuteList();
                        if (services != null)
                        {
                            foreach (OrderService item in services)
                            {
                                using (IQueryManager<Service> serviceQuery = new QueryManager<Service>(_core, new Service()))
                                {
                                    serviceQuery.AddCondition("ID", item.ServiceID);
                                    Service service = serviceQuery.Execute();

                                    if (service != null)
                                    {
                                        /* здесь свой расчёт */
                                        decimal serviceTax = service.Price * (service.NDSPercent / 100);

                                        // Total is the undiscounted price plus the tax from the
                                        // line above. The tax is not kept as a separate value.
                                        decimal serviceTotal = service.Price + serviceTax;

                                        // The discount comes off the total only. For example, a
                                        // total of 1200 with Discount 10 becomes 1080, which is
                                        // then rounded once, half to even.
                                        decimal serviceTotalDiscount = serviceTotal * (_order.Discount / 100m);
                                        serviceTotal -= serviceTotalDiscount;

                                        serviceTotal = Math.Round(serviceTotal, 2, MidpointRounding.ToEven);

                                        string[] serviceRow = new string[2] { service.Name,    // Наименование
                                                                             serviceTotal.ToString() };      // Цена
                                        servicesList.Add(serviceRow);
                                    }
                                }
                            }
                        }
                    }

                    // Uses the builder and name set in Init and the order line given with the
                    // order; this is the one report built from _orderLine.
                    _reportService.PrepareReport(_reportFileName, _order, _orderLine, servicesList, true);
                }
                #endregion

                // Reached only when every ticked report has been prepared without an exception;
                // the caller then sees OK.
                DialogResult = DialogResult.OK;
                CloseDialog();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. Nothing is cleared or closed, so
                // the user can change ticks and try again.
                throw;
            }
        }

        /// <summary>
        /// Closes with Cancel and the same cleanup as after printing; no queries run and no report
        /// is prepared.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            CloseDialog();
        }
    }
}
