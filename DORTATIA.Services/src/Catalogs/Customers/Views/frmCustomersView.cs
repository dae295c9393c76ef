/*
 * Shows customers in a list view with an outstanding-debt column, and lets the user search, add,
 * edit, remove and report on them. `Init` must run first: it sets `_core` and
 * `_permissionService`, which every query, `InitOperationButtons` and the double-click handler
 * depend on, and it fills the list. The runtime operation-panel buttons, the context menu and the
 * double-click all route into the same private actions. Every action that changes data ends by
 * calling `LoadItems`, which reruns the unfiltered search and rebuilds all rows. The search
 * computes debt in two different ways: per customer in general, and per order for the debtors
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Catalogs.Customers.Dialogs;
using DORTATIA.Services.Catalogs.Customers.Reports;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.OperationService;
using DORTATIA.Services.Properties;

namespace DORTATIA.Services.Catalogs.Customers.Views
{
    /// <summary>
    /// The form of customers page.
    /// </summary>
    public partial class frmCustomersView : Form, IView
    {
        /// <summary>
        /// Handed to `PermissionService`, the report service, every `QueryManager` and each dialog;
        /// it stays null until `Init` runs.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// Only stored here and passed on to dialogs in `OpenDialog`; this form's own `BackColor`
        /// is not changed by it.
        /// </summary>
        private Color _backColor;
        /// <summary>
        /// Created in `Init`, so calling `InitOperationButtons`, or double-clicking a row, before
        /// `Init` throws `NullReferenceException`.
        /// </summary>
        private IPermissionService _permissionService;
        private IReportService<Customer> _reportService;
        /// <summary>
        /// Fixed name set in `Init` and passed unchanged to `PrepareReport` for each report.
        /// </summary>
        private string _reportFileName;

        /// <summary>
        /// Occurs on UI events.
        /// </summary>
        public event UIEventHandler UIEvent;

        /// <summary>
        /// Gets or sets the form back color.
        /// </summary>
        public Color FormBackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmCustomersView"/> class.
        /// </summary>
        public frmCustomersView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize customers view.
        /// </summary>
        /// <param name="core">The service for calling main actions.</param>
        public void Init(ICore core)
        {
            // `_core` is assigned first because both services are constructed with it and
            // `LoadItems` queries through it.
            _core = core;
            _permissionService = new PermissionService(_core);
            _reportService = new CustomerReport<Customer>(_core);
            _reportFileName = "CustomerReport";
            // The list is filled here rather than in the constructor, because queries need
            // `_core`.
            LoadItems();
        }

        /// <summary>
        /// Init operations on panel
        /// </summary>
        /// <param name="operationPanel">Panel of operation buttons</param>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            // Buttons go into column 1, one per row starting at row 1, and a row is used only when
            // its button is added. For example, with only the edit permission, Edit lands in row 1
            // and Report in row 2.
            int index = 1;
            if (_permissionService.Validate(PermissionTypes.CustomerAddAction))
            {
                Button btn = new Button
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

                // Each runtime button calls the same private action as its matching context-menu
                // item.
                btn.Click += BtnAdd_Click;
                operationPanel.Controls.Add(btn, 1, index++);
            }

            if (_permissionService.Validate(PermissionTypes.CustomerEditAction))
            {
                Button btn = new Button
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
                operationPanel.Controls.Add(btn, 1, index++);
            }

            if (_permissionService.Validate(PermissionTypes.CustomerRemoveAction))
            {
                Button btn = new Button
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
                operationPanel.Controls.Add(btn, 1, index++);
            }

            // The Report button has no permission check and is always placed after any permitted
            // buttons.
            Button btnReport = new Button
            {
                BackColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Image = Resources.iconfinder___Upload_1904676,
                ImageAlign = ContentAlignment.TopCenter,
                Name = "Report",
                Size = new Size(100, 60),
                Text = "Отчёт",
                TextAlign = ContentAlignment.BottomCenter
            };

            btnReport.Click += BtnReport_Click;
            operationPanel.Controls.Add(btnReport, 1, index++);

            // The context menu mirrors the button permissions; `tsmiReport` is not touched, so it
            // keeps its designer default of enabled.
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.CustomerAddAction);
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.CustomerEditAction);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.CustomerRemoveAction);
        }

        #region Button events

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddCustomer();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            EditCustomer();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            RemoveCustomer();
        }

        private void BtnReport_Click(object sender, EventArgs e)
        {
            ReportCustomer();
        }

        /// <summary>
        /// Guards the actions that need a selection: returns false after telling the user when
        /// nothing is selected. Because `MultiSelect` is false, index 0 is the only possible
        /// selection.
        /// </summary>
        private bool CheckSelectedItem()
        {
            if (lvCustomers.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите клиента из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Rows built by `AddRowItem` always carry a Customer tag, so a missing tag is treated
            // as a programming error and thrown rather than shown to the user.
            if (lvCustomers.SelectedItems[0].Tag == null)
            {
                throw new ArgumentException("There are no Tag in the selected item of the Customers list view!");
            }

            return true;
        }

        #endregion

        #region Main actions
        /// <summary>
        /// Add customer into database service.
        /// </summary>
        private void AddCustomer()
        {
            try
            {
                // The list is rebuilt only when the dialog returns OK; cancelling leaves the
                // current rows and selection as they are.
                if (OpenDialog(_core, typeof(frmAddEditCustomerDialog), pnlCustomers, false) == DialogResult.OK)
                {
                    lvCustomers.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                // `throw;` keeps the original stack trace, so any failure reaches the click
                // handler unchanged.
                throw;
            }
        }

        /// <summary>
        /// Edit customer into database service.
        /// </summary>
        private void EditCustomer()
        {
            try
            {
                // `OpenDialog` with `isEdit` true reads `SelectedItems[0]`, so the selection must
                // be confirmed before it is called.
                if (!CheckSelectedItem())
                {
                    return;
                }

                if (OpenDialog(_core, typeof(frmAddEditCustomerDialog), pnlCustomers, true) == DialogResult.OK)
                {
                    lvCustomers.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Remove customer from database service.
        /// </summary>
        private void RemoveCustomer()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                // The cast throws `InvalidCastException` if a row's tag holds anything other than
                // a Customer.
                Customer customer = (Customer)lvCustomers.SelectedItems[0].Tag;
                // Any answer other than Yes, including closing the box, leaves the customer in
                // place.
                if (MessageBox.Show($"Вы уверены, что хотите удалить клиента '{customer.FullName}'?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    return;
                }

                // The manager is disposed by the `using` block after the delete and the refresh
                // inside it.
                using (IQueryManager<Customer> qCustomerManager = new QueryManager<Customer>(_core, new Customer()))
                {
                    qCustomerManager.AddKey("ID", customer.ID);

                    qCustomerManager.AddCondition("ID", customer.ID);

                    qCustomerManager.Delete();

                    // Rebuilding the list removes the deleted row and clears the selection.
                    lvCustomers.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Create customer report.
        /// </summary>
        private void ReportCustomer()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                Customer customer = (Customer)lvCustomers.SelectedItems[0].Tag;
                // `CheckSelectedItem` has already rejected a null tag, so this check only skips
                // the report if the cast yields null.
                if (customer != null)
                {
                    // The report always covers just the one selected customer, wrapped in a
                    // single-item list.
                    _reportService.PrepareReport(_reportFileName, new List<Customer>() { customer }, true);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Open dialog for users.
        /// </summary>
        /// <param name="core">The service for calls main methods.</param>
        /// <param name="type">The dialog type.</param>
        /// <param name="parentPanel">Container for dialog.</param>
        /// <param name="isEdit">Is it edit operation?</param>
        /// <returns>The result of dialog.</returns>
        private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, bool isEdit)
        {
            // The type must derive from `Form` and implement `IView`. Otherwise the cast throws,
            // or `view` is null and `Init` throws `NullReferenceException`.
            Form frmData = (Form)Activator.CreateInstance(type);
            IView view = frmData as IView;
            view.Init(core);
            view.FormBackColor = _backColor;

            // The `as` cast lets other dialog types pass through; for them the `?.` calls skip the
            // customer data setup.
            frmAddEditCustomerDialog customerDialog = frmData as frmAddEditCustomerDialog;
            if (!isEdit)
            {
                customerDialog?.InitNewCustomerData();
            }
            else
            {
                // Edit mode reads the current selection's tag, so callers must ensure a row is
                // selected before calling.
                customerDialog?.InitEditCustomerData((Customer)lvCustomers.SelectedItems[0].Tag);
            }

            // Shown without a border and centred on its owner, so the dialog looks embedded in the
            // page.
            frmData.FormBorderStyle = FormBorderStyle.None;
            frmData.StartPosition = FormStartPosition.CenterParent;

            // `ShowDialog` is modal and blocks until the dialog closes, with `parentPanel` as its
            // owner.
            DialogResult result = frmData.ShowDialog(parentPanel);
            // A form shown with `ShowDialog` is not disposed when it closes, so it is disposed
            // here. The result was already copied out before disposal.
            frmData.Dispose();
            GC.Collect();
            return result;
        }
        #endregion

        #region UI

        /// <summary>
        /// Load customers.
        /// </summary>
        private void LoadItems()
        {
            // Search type 0 applies no filter, so this loads every customer with the general debt
            // calculation.
            Search(0);
            // This overrides the designer's column widths, sizing each column to its header text,
            // with the last column filling the remaining width.
            lvCustomers.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Add row item
        /// </summary>
        /// <param name="customer">Customer</param>
        /// <param name="debt">Debt</param>
        private void AddRowItem(Customer customer, decimal debt)
        {
            // The value order must match the column order set on `lvCustomers`: name, address,
            // phone, fax, INN, contact, debt.
            ListViewItem item = new ListViewItem(new string[]
            {
                customer.Name,
                customer.ActualAddress,
                customer.PhoneNumber,
                customer.FaxNumber,
                customer.INNNumber,
                customer.ContactName,
                debt.ToString()
            });
            // The tag is what edit, remove, report and `CheckSelectedItem` read back later.
            item.Tag = customer;
            lvCustomers.Items.Add(item);
        }

        /// <summary>
        /// Btn is used for search in list of customers.
        /// </summary>
        /// <param name="sender">cbSearchItems changed.</param>
        /// <param name="e">Data from cbSearchItems.</param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // `SelectedIndex` is -1 when nothing was chosen or text was typed into the combo.
            // Forcing it to 0 makes the button list all customers and ignore `tbSearchValue`.
            if (cbSearchItems.SelectedIndex < 0)
            {
                cbSearchItems.SelectedIndex = 0;
            }

            Search(cbSearchItems.SelectedIndex);
        }

        /// <summary>
        /// Search in list of customers.
        /// </summary>
        /// <param name="id">ID of search type.</param>
        private void Search(int id)
        {
            try
            {
                // Clearing first means every branch, including the early return for debtors,
                // replaces the rows rather than appending to them.
                lvCustomers.Items.Clear();
                List<Customer> customers = new List<Customer>();
                // The case numbers follow the item order in cbSearchItems: blank, name, tax number,
                // car plate, debtors. Reordering those items changes which search runs.
                switch (id)
                {
                    case 0:
                        {
                            // No condition is added, so every customer row is returned.
                            using (IQueryManager<Customer> qCustomerManager = new QueryManager<Customer>(_core, new Customer()))
                            {
                                customers = qCustomerManager.ExecuteList();
                            }
                        }
                        break;

                    case 1:
                        {
                            using (IQueryManager<Customer> qCustomerManager = new QueryManager<Customer>(_core, new Customer()))
                            {
                                // An empty search box adds no condition, so this branch then
                                // returns all customers; the same applies to the tax-number
                                // branch.
                                if (!string.IsNullOrEmpty(tbSearchValue.Text))
                                {
                                    qCustomerManager.AddCondition("NAME", tbSearchValue.Text);
                                }
                                customers = qCustomerManager.ExecuteList();
                            }
                        }
                        break;

                    case 2:
                        {
                            using (IQueryManager<Customer> qCustomerManager = new QueryManager<Customer>(_core, new Customer()))
                            {
                                if (!string.IsNullOrEmpty(tbSearchValue.Text))
                                {
                                    qCustomerManager.AddCondition("INNNUMBER", tbSearchValue.Text);
                                }
                                customers = qCustomerManager.ExecuteList();
                            }
                        }
                        break;

                    case 3:
                        {
                            // Finds a car by plate, then its owner links, then each owner's
                            // customer record.
                            using (IQueryManager<Car> qCarManager = new QueryManager<Car>(_core, new Car()))
                            {
                                if (!string.IsNullOrEmpty(tbSearchValue.Text))
                                {
                                    qCarManager.AddCondition("NUMBER", tbSearchValue.Text);
                                }
                                // `Execute` returns a single car, so only owners of that one car
                                // are listed.
                                Car car = qCarManager.Execute();
                                if (car != null)
                                {
                                    using (IQueryManager<CarOwner> qCarOwnerManager = new QueryManager<CarOwner>(_core, new CarOwner()))
                                    {
                                        qCarOwnerManager.AddCondition("CARID", car.ID);
                                        // The `DELETED` = 0 condition limits this to ownership
                                        // links that are not marked deleted.
                                        qCarOwnerManager.AddCondition("DELETED", 0);
                                        List<CarOwner> carOwners = qCarOwnerManager.ExecuteList();
                                        if (carOwners != null)
                                        {
                                            foreach (CarOwner carOwner in carOwners)
                                            {
                                                using (IQueryManager<Customer> qCustomerManager = new QueryManager<Customer>(_core, new Customer()))
                                                {
                                                    qCustomerManager.AddCondition("ID", carOwner.OwnerID);
                                                    Customer customer = qCustomerManager.Execute();
                                                    if (customer != null)
                                                    {
                                                        customers.Add(customer);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case 4:
                        {
                            // Debt here is computed per order over all orders, and only positive
                            // remainders are added to each customer's total.
                            using (IQueryManager<CustomerOrder> qCustomerOrderManager = new QueryManager<CustomerOrder>(_core, new CustomerOrder()))
                            {
                                Dictionary<long, decimal> debt = new Dictionary<long, decimal>();
                                List<CustomerOrder> customerOrders = qCustomerOrderManager.ExecuteList();
                                if (customerOrders != null)
                                {
                                    foreach (CustomerOrder order in customerOrders)
                                    {
                                        using (IQueryManager<Payment> qPaymentManager = new QueryManager<Payment>(_core, new Payment()))
                                        {
                                            qPaymentManager.AddCondition("ORDERID", order.OrderID);
                                            qPaymentManager.AddCondition("CUSTOMERID", order.CustomerID);
                                            qPaymentManager.AddCondition("DELETED", 0);
                                            List<Payment> payments = qPaymentManager.ExecuteList();
                                            // An order counts toward debt only when its payment
                                            // query returns a list.
                                            if (payments != null)
                                            {
                                                decimal costAmount = order.CostAmount;
                                                foreach (Payment p in payments)
                                                {
                                                    costAmount = costAmount - p.Amount;
                                                }

                                                // For example, an order of 1000 paid 300 and 200
                                                // leaves 500, which is added. An order of 400 paid
                                                // 500 leaves -100 and is ignored, so overpaying one
                                                // order does not reduce debt on another.
                                                if (costAmount > decimal.Zero)
                                                {
                                                    using (IQueryManager<Customer> qCustomerManager = new QueryManager<Customer>(_core, new Customer()))
                                                    {
                                                        qCustomerManager.AddCondition("ID", order.CustomerID);
                                                        Customer customer = qCustomerManager.Execute();
                                                        if (customer != null)
                                                        {
                                                            if (debt.ContainsKey(customer.ID))
                                                            {
                                                                debt[customer.ID] += costAmount;
                                                            }
                                                            else
                                                            {
                                                                debt.Add(customer.ID, costAmount);
                                                            }

                                                            // A customer with several unpaid orders gets one
                                                            // row; their remainders are summed in `debt`.
                                                            if (!customers.Exists(x => x.ID == customer.ID))
                                                            {
                                                                customers.Add(customer);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                foreach (Customer c in customers)
                                {
                                    AddRowItem(c, debt.ContainsKey(c.ID) ? debt[c.ID] : decimal.Zero);
                                }
                            }
                            // Returns here so the general per-customer debt loop below does not
                            // add a second row for each debtor.
                            return;
                        }
                }

                // Debt here is summed across all of a customer's orders and payments. This takes
                // one order query per customer plus one payment query per order.
                if (customers != null)
                {
                    foreach (Customer c in customers)
                    {
                        decimal fullCostAmount = 0;
                        decimal fullPaymentAmount = 0;
                        decimal debt = 0;

                        using (IQueryManager<CustomerOrder> qCustomerOrderManager = new QueryManager<CustomerOrder>(_core, new CustomerOrder()))
                        {
                            qCustomerOrderManager.AddCondition("CUSTOMERID", c.ID);
                            List<CustomerOrder> orders = qCustomerOrderManager.ExecuteList();
                            if (orders != null)
                            {
                                foreach (CustomerOrder o in orders)
                                {
                                    fullCostAmount += o.CostAmount;

                                    using (IQueryManager<Payment> qPaymentManager = new QueryManager<Payment>(_core, new Payment()))
                                    {
                                        qPaymentManager.AddCondition("ORDERID", o.OrderID);
                                        qPaymentManager.AddCondition("CUSTOMERID", o.CustomerID);
                                        qPaymentManager.AddCondition("DELETED", 0);
                                        List<Payment> payments = qPaymentManager.ExecuteList();
                                        if (payments != null)
                                        {
                                            foreach (Payment p in payments)
                                            {
                                                fullPaymentAmount = fullPaymentAmount + p.Amount;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        debt = fullCostAmount - fullPaymentAmount;
                        // Negative totals are floored to zero. For example, orders of 1000 and 400
                        // with payments of 500 and 500 show 400, where the debtors search shows
                        // 500 for the same data. Costs of 1000 against payments of 1200 show 0.
                        AddRowItem(c, debt < decimal.Zero ? decimal.Zero : debt);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Context items actions.
        /// </summary>
        /// <param name="sender">Context object.</param>
        /// <param name="e">Event args.</param>
        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            // The context-menu items reuse the same actions as the runtime buttons, including
            // their selection checks.
            AddCustomer();
        }

        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditCustomer();
        }

        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemoveCustomer();
        }

        private void TsmiReport_Click(object sender, EventArgs e)
        {
            ReportCustomer();
        }

        private void LvCustomers_DoubleClick(object sender, EventArgs e)
        {
            // Unlike `CheckSelectedItem`, this returns silently when nothing is selected.
            if (lvCustomers.SelectedItems.Count < 1)
            {
                return;
            }

            // Without the edit permission the double-click does nothing; there is no message.
            if (_permissionService.Validate(PermissionTypes.CustomerEditAction))
            {
                EditCustomer();
            }
        }

        #endregion
    }
}
