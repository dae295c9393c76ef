/*
 * Shows the non-deleted orders in a list and runs the order actions on the selected row:
 * pre-order, add, edit, remove, payment, start and finish of work, and printing. Init must run
 * first, because it stores the core, builds the permission service that InitOperationButtons
 * reads, and does the first full load. Each action opens a modal dialog in the same way: create
 * it, call Init, pass the data, show it over pnlOrders, then dispose it. A dialog that returns OK
 * makes the list clear and reload through LoadItems. Search builds one Order query from the filter
 * controls, and AddRowItem works out each row's total and debt from the services and payments
 * linked to that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.Common.Utils.UI;
using DORTATIA.DataLayer.Base.Types;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.Journals.Orders.Dialogs;
using DORTATIA.Services.OperationService;
using DORTATIA.Services.Properties;

namespace DORTATIA.Services.Journals.Orders.Views
{
    public partial class frmOrdersView : Form, IView
    {
        /// <summary>
        /// Tells OpenDialog which init method to call on frmAddEditOrderDialog before the dialog is
        /// shown.
        /// </summary>
        private enum OrdersDialogTypes
        {
            PreOrder,
            NewOrder,
            EditOrder
        }
		
		/// <summary>
		/// Set in Init and shared by every query manager and dialog the form creates, so no query
		/// can run before Init.
		/// </summary>
		private ICore _core;
        private Color _backColor;
        /// <summary>
        /// Passed on to every dialog this form opens, so dialogs take on the host's background
        /// colour.
        /// </summary>
        public Color FormBackColor { set => _backColor = value; get => _backColor; }

        private IPermissionService _permissionService;
        public event UIEventHandler UIEvent;

        public frmOrdersView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before InitOperationButtons, which reads _permissionService. The LoadItems call
        /// at the end fills both filter combos and loads the full order list.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;
            _permissionService = new PermissionService(_core);
            LoadItems();
        }

        /// <summary>
        /// Adds one button for each permitted action to column 1 of the host panel. Buttons start
        /// at row 1 and each one added takes the next row, so buttons move up when some are not
        /// allowed. With Edit denied, for example, Remove goes to row 2 instead of row 3.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            int row = 1;
            Button btn;

            // Each permission is checked on its own, so a user may see any subset of Add, Edit,
            // Remove, Payment, StartWork and FinishWork.
            if (_permissionService.Validate(PermissionTypes.OrdersAdd))
            {
                btn = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Plus_1904677,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Add",
                    Size = new Size(100, 60),
                    Text = "Добавить",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btn.Click += BtnAdd_Click;
                operationPanel.Controls.Add(btn, 1, row);
                ++row;
            }
            if (_permissionService.Validate(PermissionTypes.OrdersEdit))
            {
                btn = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Menu_1904665,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Edit",
                    Size = new Size(100, 60),
                    Text = "Редактировать",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btn.Click += BtnEdit_Click;
                operationPanel.Controls.Add(btn, 1, row);
                ++row;
            }
            if (_permissionService.Validate(PermissionTypes.OrdersRemove))
            {
                btn = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Minus_1904666,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Remove",
                    Size = new Size(100, 60),
                    Text = "Удалить",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btn.Click += BtnRemove_Click;
                operationPanel.Controls.Add(btn, 1, row);
                ++row;
            }
            if (_permissionService.Validate(PermissionTypes.OrdersPayment))
            {
                btn = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Name = "Payment",
                    Size = new Size(100, 23),
                    Text = "Оплата",
                };
                btn.Click += BtnPayment_Click;
                operationPanel.Controls.Add(btn, 1, row);
                ++row;
            }
            if (_permissionService.Validate(PermissionTypes.OrdersStartWork))
            {
                btn = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Name = "StartWork",
                    Size = new Size(100, 23),
                    Text = "Начало работы",
                };
                btn.Click += BtnStartWork_Click;
                operationPanel.Controls.Add(btn, 1, row);
                ++row;
            }
            if (_permissionService.Validate(PermissionTypes.OrdersFinishWork))
            {
                btn = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Name = "FinishWork",
                    Size = new Size(100, 23),
                    Text = "Окончание работы",
                };
                btn.Click += BtnFinishWork_Click;
                operationPanel.Controls.Add(btn, 1, row);
                ++row;
            }

            // Print needs no permission, so its button is added in every case, after all the
            // permitted buttons.
            btn = new Button()
            {
                BackColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Image = Resources.iconfinder___Upload_1904676,
                ImageAlign = ContentAlignment.TopCenter,
                Name = "Print",
                Size = new Size(100, 60),
                Text = "Распечатать",
                TextAlign = ContentAlignment.BottomCenter
            };
            btn.Click += BtnPrint_Click;
            operationPanel.Controls.Add(btn, 1, row);
            ++row;

            // The context menu uses the same permission checks as the panel buttons. Pre-order and
            // Add both depend on OrdersAdd. Print keeps the enabled state set in the designer.
            tsmiPreAdd.Enabled = _permissionService.Validate(PermissionTypes.OrdersAdd);
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.OrdersAdd);
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.OrdersEdit);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.OrdersRemove);
            tsmiPayment.Enabled = _permissionService.Validate(PermissionTypes.OrdersPayment);
            tsmiStartWork.Enabled = _permissionService.Validate(PermissionTypes.OrdersStartWork);
            tsmiFinishWork.Enabled = _permissionService.Validate(PermissionTypes.OrdersFinishWork);
        }

        private void BtnPreAdd_Click(object sender, EventArgs e)
        {
            PreAddOrder();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddOrder();
        }
        
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            EditOrder();
        }
        
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            RemoveOrder();
        }

        private void BtnPayment_Click(object sender, EventArgs e)
        {
            PayOrder();
        }

        private void BtnStartWork_Click(object sender, EventArgs e)
        {
            StartOrderWork();
        }

        private void BtnFinishWork_Click(object sender, EventArgs e)
        {
            FinishOrderWork();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintOrder();
        }
        
        /// <summary>
        /// Every action that works on an existing order calls this first. It returns false after
        /// showing a message when no row is selected; otherwise the caller may safely read
        /// SelectedItems[0].
        /// </summary>
        private bool CheckSelectedItem()
        {
            if (lvOrders.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите заказ из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Every caller casts Tag to Order, so a row without a Tag is treated as an error and
            // is not ignored. AddRowItem sets Tag on every row it adds.
            if (lvOrders.SelectedItems[0].Tag == null)
                throw new ArgumentException("There are no Tag in the selected item of the Orders list view!");

            return true;
        }

        /// <summary>
        /// Unlike AddOrder, this makes no IsPermissionLimited check before opening the dialog.
        /// </summary>
        private void PreAddOrder()
        {
            try
            {
                if (OpenDialog(
                            _core,
                            typeof(frmAddEditOrderDialog),
                            pnlOrders,
                            OrdersDialogTypes.PreOrder
                        )
                    == DialogResult.OK)
                {
                    // The list is cleared and then rebuilt from the database, so it reflects
                    // whatever the dialog saved.
                    lvOrders.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void AddOrder()
        {
            // When the Add permission is limited, the user sees an error and no dialog is opened.
            if (_permissionService.IsPermissionLimited(PermissionTypes.OrdersAdd))
            {
                MessageBox.Show("Срок демонстрационной версии истёк. Функция недоступна.", "Демонстрационный период истёк",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                if (OpenDialog(
                            _core,
                            typeof(frmAddEditOrderDialog),
                            pnlOrders,
                            OrdersDialogTypes.NewOrder
                        )
                    == DialogResult.OK)
                {
                    lvOrders.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        private void EditOrder()
        {
            try
            {
                // Editing works on the selected row, so with no selection the method returns
                // before any dialog is created.
                if (!CheckSelectedItem())
                    return;

                if (OpenDialog(
                            _core,
                            typeof(frmAddEditOrderDialog),
                            pnlOrders,
                            OrdersDialogTypes.EditOrder
                        )
                    == DialogResult.OK)
                {
                    lvOrders.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        private void RemoveOrder()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;

                // Read once here, because the confirmation text needs the order number and the
                // update needs its ID.
                Order order = (Order)lvOrders.SelectedItems[0].Tag;

                if (MessageBox.Show(
                            string.Format("Вы уверены, что хотите удалить заказ '{0}'?", order.Number.ToString()),
                            "?",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question
                        )
                    != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                // Instead of removing the row, the order's DELETED field is set to 1. Search
                // always filters on DELETED = 0, so after the reload the order no longer shows.
                using (IQueryManager<Order> queryManager = new QueryManager<Order>(_core, new Order()))
                {
                    queryManager.AddKey("ID", order.ID);
                    queryManager.AddCondition("ID", order.ID);
                    queryManager.AddField("DELETED", 1);
                    queryManager.ExecuteNonQuery();
                                                            
                    lvOrders.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The payment dialog is given the selected order and its services. A list reload follows
        /// only when the dialog returns OK.
        /// </summary>
        private void PayOrder()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;

                if (OpenServicePaymentDialog(_core, typeof(frmServicePaymentDialog), pnlOrders)
                    == DialogResult.OK)
                {
                    lvOrders.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the list of services linked to the order and hands it, with the order, to
        /// frmServicePaymentDialog before showing it modally.
        /// </summary>
        private DialogResult OpenServicePaymentDialog(ICore core, Type type, Panel parentPanel)
        {
            // Activator needs the type to have a public parameterless constructor and to implement
            // IView, since the result is cast to both.
            Form dialog = (Form)Activator.CreateInstance(type);
            (dialog as IView).Init(core);
            (dialog as IView).FormBackColor = _backColor;

            Order order = (Order)lvOrders.SelectedItems[0].Tag;
            var dlg = (dialog as frmServicePaymentDialog);
            // An order with no linked services still opens the dialog, just with an empty list.
            List<Service> services = new List<Service>();
            using (IQueryManager<OrderService> queryManager = new QueryManager<OrderService>(_core, new OrderService()))
            {
                queryManager.AddCondition("ORDERID", order.ID);
                List<OrderService> orderServices = queryManager.ExecuteList();
                
                if (orderServices != null)
                {
                    foreach (var orderService in orderServices)
                    {
                        // One query per link row. A link whose service is not found is skipped,
                        // and a service linked twice is added twice.
                        using (IQueryManager<Service> serviceQueryManager = new QueryManager<Service>(_core, new Service()))
                        {
                            serviceQueryManager.AddCondition("ID", orderService.ServiceID);
                            Service service = serviceQueryManager.Execute();
                            if (service != null)
                                services.Add(service);
                        }
                    }
                }
            }

            // The null-conditional call skips the data setup if the type given is not
            // frmServicePaymentDialog.
            dlg?.InitServicesData(order, services);

            // The dialog has no border and is centered over its parent. It is disposed once
            // ShowDialog returns, and only its result is kept.
            dialog.FormBorderStyle = FormBorderStyle.None;
            dialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = dialog.ShowDialog(parentPanel);
            dialog.Dispose();
            GC.Collect();
            return dialogResult;
        }
        
        /// <summary>
        /// The start and finish actions share one dialog; the bool passed to it selects which date
        /// it edits.
        /// </summary>
        private void StartOrderWork()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;

                if (OpenOrderStartEndDateTimeDialog(_core, typeof(frmOrderStartEndDateTimeDialog), pnlOrders, true)
                        == DialogResult.OK)
                {
                    lvOrders.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void FinishOrderWork()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;

                if (OpenOrderStartEndDateTimeDialog(_core, typeof(frmOrderStartEndDateTimeDialog), pnlOrders, false)
                        == DialogResult.OK)
                {
                    lvOrders.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// With isOrderStartDateTime true the dialog is set up for the order's start date, with
        /// false for its end date. Either way it gets the order from the selected row.
        /// </summary>
        private DialogResult OpenOrderStartEndDateTimeDialog(ICore core, Type type, Panel parentPanel, bool isOrderStartDateTime)
        {
            Form dialog = (Form)Activator.CreateInstance(type);
            IView iDialog = (dialog as IView);
            iDialog.Init(core);
            iDialog.FormBackColor = _backColor;

            var dlg = (dialog as frmOrderStartEndDateTimeDialog);
            if (isOrderStartDateTime)
                dlg?.InitOrderStartDate((Order)lvOrders.SelectedItems[0].Tag);
            else
                dlg?.InitOrderEndDate((Order)lvOrders.SelectedItems[0].Tag);

            dialog.FormBorderStyle = FormBorderStyle.None;
            dialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = dialog.ShowDialog(parentPanel);
            dialog.Dispose();
            GC.Collect();
            return dialogResult;
        }

        /// <summary>
        /// The print dialog's result is not checked and the list is not reloaded, because printing
        /// changes no order data.
        /// </summary>
        private void PrintOrder()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;
                
                OpenCheckOrderPrintDialog(_core, typeof(frmCheckOrderPrintDialog), pnlOrders);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Passes the print dialog both the Order and the texts shown in the selected row. The
        /// texts already carry the prefixed number and the rounded sum and debt that AddRowItem
        /// worked out.
        /// </summary>
        private DialogResult OpenCheckOrderPrintDialog(ICore core, Type type, Panel parentPanel)
        {
            Form dialog = (Form)Activator.CreateInstance(type);
            (dialog as IView).Init(core);
            (dialog as IView).FormBackColor = _backColor;

            var dlg = (dialog as frmCheckOrderPrintDialog);
            Order order = (Order)lvOrders.SelectedItems[0].Tag;
            // The array has one entry per sub-item, in the column order AddRowItem uses: client,
            // number, date, start, finish, plate, brand, phone, sum, debt.
            string[] subItemsText = new string[lvOrders.SelectedItems[0].SubItems.Count];
            for (int i = 0; i < lvOrders.SelectedItems[0].SubItems.Count; i++)
            {
                subItemsText[i] = lvOrders.SelectedItems[0].SubItems[i].Text;
            }
            dlg?.InitCheckOrderPrint(order, subItemsText);

            dialog.FormBorderStyle = FormBorderStyle.None;
            dialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = dialog.ShowDialog(parentPanel);
            dialog.Dispose();
            GC.Collect();
            return dialogResult;
        }
        
        /// <summary>
        /// Shared by pre-order, add and edit. The type is created by reflection, and
        /// ordersDialogType picks the init method to call on it.
        /// </summary>
        private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, OrdersDialogTypes ordersDialogType)
        {
            Form dialog = (Form)Activator.CreateInstance(type);
            (dialog as IView).Init(core);
            (dialog as IView).FormBackColor = _backColor;

            var dlg = (dialog as frmAddEditOrderDialog);
            switch (ordersDialogType)
            {
                case OrdersDialogTypes.PreOrder: dlg?.InitPreOrderData(); break;
                case OrdersDialogTypes.NewOrder: dlg?.InitNewOrderData(); break;
                // Only the edit case reads the selection, so callers of EditOrder must check it
                // first with CheckSelectedItem.
                case OrdersDialogTypes.EditOrder: dlg?.InitEditOrderData((Order)lvOrders.SelectedItems[0].Tag); break;
            }

            dialog.FormBorderStyle = FormBorderStyle.None;
            dialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = dialog.ShowDialog(parentPanel);
            dialog.Dispose();
            GC.Collect();
            return dialogResult;
        }

        /// <summary>
        /// Reloads the filter combos first and then runs an unfiltered search, so the combos list
        /// every car and customer that Search might filter on.
        /// </summary>
        private void LoadItems()
        {
            LoadCars();
            LoadCustomers();
            Search(true);
        }

        /// <summary>
        /// The blank first entry sits at index 0. Search treats index 0 as no selection and falls
        /// back to any text typed in the combo.
        /// </summary>
        private void LoadCars()
        {
            cbCarGovNumber.Items.Clear();
            cbCarGovNumber.Items.Add("");
            using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, new Car()))
            {
                List<Car> cars = queryManager.ExecuteList();
                if (cars != null)
                    foreach (Car car in cars)
                    {
                        cbCarGovNumber.Items.Add(car);
                    }
            }
        }

        private void LoadCustomers()
        {
            cbCustomer.Items.Clear();
            cbCustomer.Items.Add("");
            using (IQueryManager<Customer> queryManager = new QueryManager<Customer>(_core, new Customer()))
            {
                List<Customer> customers = queryManager.ExecuteList();
                if (customers != null)
                    foreach (Customer customer in customers)
                    {
                        cbCustomer.Items.Add(customer);
                    }
            }
        }

        /// <summary>
        /// Adds one list row for the order. The order is left out of the list with no message when
        /// its customer, the numbering settings or its car cannot be read.
        /// </summary>
        private void AddRowItem(Order order)
        {
            Customer customer;
            using (IQueryManager<Customer> queryManager = new QueryManager<Customer>(_core, new Customer()))
            {
                queryManager.AddKey("ID", order.CarOwnerID);
                queryManager.AddCondition("ID", order.CarOwnerID);
                customer = queryManager.Execute();

                if (customer == null)
                    return;
            }
            // Queried with no condition, so the numbering settings come from the single record
            // Execute returns. Every order number shown gets its OrderPrefix.
            NumbersSettings numbersSettings = new NumbersSettings();
            using (IQueryManager<NumbersSettings> queryManager = new QueryManager<NumbersSettings>(_core, numbersSettings))
            {
                numbersSettings = queryManager.Execute();
                if (numbersSettings == null)
                    return;
            }

            // The displayed number is the prefix plus the stored number, which is why the search
            // box takes the number without its prefix.
            string orderNumber = numbersSettings.OrderPrefix + order.Number.ToString();
            Car car = new Car();
            using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, car))
            {
                queryManager.AddKey("ID", order.CarID);
                queryManager.AddCondition("ID", order.CarID);
                car = queryManager.Execute();
                if (car == null)
                    return;
            }

            // sum adds up each linked service's price with tax added. debt is that sum after
            // discount minus the payments that are not deleted.
            decimal sum = 0;
            decimal debt = 0;

            using (IQueryManager<OrderService> queryManager = new QueryManager<OrderService>(_core, new OrderService()))
            {
                queryManager.AddCondition("ORDERID", order.ID);
                List<OrderService> orderServices = queryManager.ExecuteList();
                if (orderServices != null)
                {
                    foreach (var orderService in orderServices)
                    {
                        using (IQueryManager<Service> serviceQueryManager = new QueryManager<Service>(_core, new Service()))
                        {
                            serviceQueryManager.AddCondition("ID", orderService.ServiceID);
                            Service service = serviceQueryManager.Execute();
                            if (service != null)
                            {
                                // Tax is added to each service on its own. A price of 1000 with
                                // NDSPercent 20 gives 200 of tax, so 1200 goes into the sum.
                                decimal amountNDS = service.Price * (service.NDSPercent / 100.0M);
                                sum += service.Price + amountNDS;
                            }
                        }
                    }
                }
            }

            // Payments are matched on this order's ID and on DELETED = 0, so deleted payments do
            // not reduce the debt.
            decimal paymentsAmount = 0;
            using (IQueryManager<Payment> queryManager = new QueryManager<Payment>(_core, new Payment()))
            {
                queryManager.AddKey("ORDERID", order.ID);
                queryManager.AddCondition("ORDERID", order.ID);

                queryManager.AddKey("DELETED", 0);
                queryManager.AddCondition("DELETED", 0);
                List<Payment> payments = queryManager.ExecuteList();
                if (payments != null)
                {
                    foreach (var payment in payments)
                    {
                        paymentsAmount += payment.Amount;
                    }
                }
            }

            // The discount is applied to the total after tax: sum is multiplied by Discount / 100
            // and that share is taken off.
            sum -= sum * (order.Discount / 100);
            // Debt is worked out from the unrounded sum, and only after that is the sum rounded.
            // ToEven rounds a half-cent to the even digit, so 12.345 gives 12.34 and 12.355 gives
            // 12.36.
            debt = Math.Round(sum - paymentsAmount, 2, MidpointRounding.ToEven);
            sum = Math.Round(sum, 2, MidpointRounding.ToEven);

            // The ten texts must stay in the order of the designer's columns. The sort uses index
            // 2, and the print dialog reads them all by position.
            ListViewItem item = new ListViewItem(
                        new string[10] {
                             customer.Name,
                             orderNumber,
                             order.Date.ToString(),
                             order.StartDate.ToString(),
                             order.FinishDate.ToString(),
                             car.Number,
                             car.Brand,
                             customer.PhoneNumber,
                             sum.ToString(),
                             debt.ToString()
                        }
                    );
            // The Order object is kept on the row so that edit, remove, payment, work dates and
            // print can get it back from the selection.
            item.Tag = order;
            lvOrders.Items.Add(item);

        }
        
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            Search(false);
        }
        
        /// <summary>
        /// With isFull true, every filter control is ignored and all non-deleted orders are loaded.
        /// With false, the order number, date range, status, car and customer filters are added to
        /// the same query.
        /// </summary>
        private void Search(bool isFull)
        {
            try
            {
                lvOrders.Items.Clear();
                using (IQueryManager<Order> queryManager = new QueryManager<Order>(_core, new Order()))
                {
                    // The date range is always applied in a filtered search, even when every other
                    // filter is empty.
                    if (!isFull)
                    {
                        if (!string.IsNullOrEmpty(tbOrderNumber.Text))
                        {
                            // Parse throws on anything that is not a whole number, such as the
                            // number typed with its prefix; the user is then told to type digits.
                            long orderNumber = Int64.Parse(tbOrderNumber.Text);
                            queryManager.AddCondition("NUMBER", orderNumber);
                        }
                        // The range starts at midnight, so an order stamped exactly at 00:00:00
                        // on the first day is matched.
                        DateTime startDateTime = new DateTime(
                                                    dtpDateFrom.Value.Year,
                                                    dtpDateFrom.Value.Month,
                                                    dtpDateFrom.Value.Day,
                                                    0, 0, 0
                                                );
                        // Set to the last second of the end day, so orders stamped at any time on
                        // that day are included.
                        DateTime endDateTime = new DateTime(
                                                    dtpDateTo.Value.Year,
                                                    dtpDateTo.Value.Month,
                                                    dtpDateTo.Value.Day,
                                                    23, 59, 59
                                                );
                        // Dates are compared as text in a fixed, zero-padded year-first format
                        // that does not depend on the culture. With that format, text order
                        // matches time order.
                        queryManager.AddCondition(
                                        "DATE",
                                        startDateTime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture),
                                        ConditionTypes.MoreThanOrEqual
                                    );
                        queryManager.AddCondition(
                                        "DATE",
                                        endDateTime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture),
                                        ConditionTypes.LessThanOrEqual
                                    );
                        // Index 0 ("all") adds no status filter; indexes 1 and 2 stand for the
                        // during-work and finished statuses, so the combo order must stay in step
                        // with them.
                        switch (cbStatus.SelectedIndex)
                        {
                            case 1: queryManager.AddCondition("STATUS", (int)OrderStatuses.DuringWork); break;
                            case 2: queryManager.AddCondition("STATUS", (int)OrderStatuses.Finished); break;
                            default: break;
                        }
                        // A car picked from the list is used by its ID. Otherwise any typed text
                        // is looked up as an exact plate number, and if no car matches, no car
                        // filter is added at all.
                        if (cbCarGovNumber.SelectedItem != null && cbCarGovNumber.SelectedIndex != 0)
                        {
                            Car car = (Car)cbCarGovNumber.SelectedItem;
                            queryManager.AddCondition("CARID", car.ID);
                        }
                        else if (!string.IsNullOrEmpty(cbCarGovNumber.Text))
                        {
                            using (IQueryManager<Car> carQueryManager = new QueryManager<Car>(_core, new Car()))
                            {
                                carQueryManager.AddCondition("NUMBER", cbCarGovNumber.Text);
                                Car car = carQueryManager.Execute();
                                if (car != null)
                                    queryManager.AddCondition("CARID", car.ID);
                            }
                        }
                        // Same rule as the car filter: a picked customer is used by its ID, and
                        // typed text goes through an exact NAME lookup that adds nothing when it
                        // finds no customer.
                        if (cbCustomer.SelectedItem != null && cbCustomer.SelectedIndex != 0)
                        {
                            Customer customer = (Customer)cbCustomer.SelectedItem;
                            queryManager.AddCondition("CAROWNERID", customer.ID);
                        }
                        else if (!string.IsNullOrEmpty(cbCustomer.Text))
                        {
                            using (IQueryManager<Customer> customerQueryManager = new QueryManager<Customer>(_core, new Customer()))
                            {
                                customerQueryManager.AddCondition("NAME", cbCustomer.Text);
                                Customer customer = customerQueryManager.Execute();
                                if (customer != null)
                                    queryManager.AddCondition("CAROWNERID", customer.ID);
                            }
                        }
                    }

                    // Applied in both full and filtered searches, so orders flagged by RemoveOrder
                    // never appear.
                    queryManager.AddCondition("DELETED", 0);
                    List<Order> orders = queryManager.ExecuteList();
                    if (orders != null)
                    {
                        foreach (Order order in orders)
                        {
                            AddRowItem(order);
                        }
                    }
                }
                // Columns are resized to fit their header text after the rows are added.
                lvOrders.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                // Sort
                lvOrders.Sorting = SortOrder.Ascending;
                // Rows are compared on column 2, the order date, in ascending order.
                lvOrders.ListViewItemSorter = new ListViewItemDateTimeComparer(
                                                        2,
                                                        SortOrder.Ascending
                                                    );
                lvOrders.Sort();
            }
            catch (FormatException)
            {
                // Reached when the order number box holds anything Int64.Parse rejects. The list
                // was cleared at the start of Search, so it stays empty until the next search.
                MessageBox.Show("Некорректные данные. Введите номер заказа цифрами, без префикса.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The context menu handlers call the same methods as the panel buttons, so both paths run
        /// the same checks and reload rules.
        /// </summary>
        private void TsmiPreAdd_Click(object sender, EventArgs e)
        {
            PreAddOrder();
        }

        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            AddOrder();
        }

        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditOrder();
        }

        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemoveOrder();
        }

        private void TsmiPayment_Click(object sender, EventArgs e)
        {
            PayOrder();
        }

        private void TsmiStartWork_Click(object sender, EventArgs e)
        {
            StartOrderWork();
        }

        private void TsmiFinishWork_Click(object sender, EventArgs e)
        {
            FinishOrderWork();
        }

        private void TsmiPrint_Click(object sender, EventArgs e)
        {
            PrintOrder();
        }

        /// <summary>
        /// A double-click with no selection does nothing and shows no message. Without the Edit
        /// permission it does nothing either, which matches the disabled Edit menu item.
        /// </summary>
        private void LvOrders_DoubleClick(object sender, EventArgs e)
        {
            if (lvOrders.SelectedItems.Count < 1)
                return;
            if (_permissionService.Validate(PermissionTypes.OrdersEdit))
                EditOrder();
        }

        private void LvOrders_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
