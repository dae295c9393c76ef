/*
 * Drives a modal dialog that creates or edits a vehicle service order. Init must run first, since
 * it stores the core and loads the numbering settings. Then one of InitPreOrderData,
 * InitNewOrderData or InitEditOrderData clears the form and fills it from the database. The
 * _services map from each chosen service to its workers is the shared state. The chosen-services
 * list, the workers list, the discount totals, the debt figure and the save routine all read from
 * it. On Save the customer and car are reused or inserted, and the order row is written and read
 * back by number. Its service, job and customer-order rows are then rebuilt from _services, and
 * the payment buttons open child dialogs and refresh the totals afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.OperationService;

namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    public partial class frmAddEditOrderDialog : Form, IView
    {
        #region [.private fields.]
        /// <summary>
        /// Data-access core passed to every QueryManager and to the child dialogs; set only by
        /// Init.
        /// </summary>
        private ICore _core;
        private IPermissionService _permissionService;
        /// <summary>
        /// The order being edited. It is null for a pre-order or a new order, and that null both
        /// decides whether Save sends the existing ID and makes LoadOrderPaymentItems do nothing.
        /// </summary>
        private Order _order;
        /// <summary>
        /// Status written on save unless the finished date is checked, which forces Finished
        /// instead. It is PreOrder or DuringWork for new orders, or the stored status when editing.
        /// </summary>
        private byte _orderStatusID;
        /// <summary>
        /// Number written to the order's NUMBER column; Save then finds the stored order again by
        /// this same number to learn its ID.
        /// </summary>
        private long _orderNumber;
        /// <summary>
        /// Loaded once in Init; supplies the starting order number when the table is empty and the
        /// prefix shown in the number box.
        /// </summary>
        private NumbersSettings _numbersSettings;
        
        /// <summary>
        /// Service to assigned staff map. The list view only shows rows with the Service in each
        /// Tag, while saving, the debt and the workers list all read this map.
        /// </summary>
        private Dictionary<Service, List<Staff>> _services;
        #endregion

        #region [.public events.]
        #pragma warning disable 0067

        public event Services.Base.Delegates.UIEventHandler UIEvent;

        #pragma warning restore 0067
        #endregion

        #region [.ctor().]
        public frmAddEditOrderDialog()
        {
            this.InitializeComponent();
        }
        #endregion

        #region [.EventHandler region]
        #endregion

        #region [.events handling.]
        #endregion

        #region [.public methods.]
        #region -- FormBackColor --
        /// <summary>
        /// Gets sets the background color for visual inherited form for correct color mapping.
        /// </summary>
        public Color FormBackColor
        { 
            // Colors the outer panel with the caller's color while the inner panel is reset to
            // white each time, so only the frame around the content takes the host color.
            set 
            {                 
                this.pnlAddEditOrder.BackColor = value;
                this.pnlBackground.BackColor = Color.White; // COLOR: must be White always.
            }
            get
            {
                return this.pnlAddEditOrder.BackColor;
            }
        }
        #endregion

        #region -- Init() --
        /// <summary>
        /// Performs initialization actions for object. (like setting variables to begin states...)
        /// </summary>
        /// <param name="core"></param>
        public void Init(ICore core)
        {
            // PermissionService is built here from the core, so InitEditOrderData depends on Init
            // having run first.
            this._core = core;
            this._permissionService = new PermissionService(this._core);
            // A single NumbersSettings row is read. Its absence stops initialization with an
            // exception, so no order number can be formed without it.
            using (var query = new QueryManager<NumbersSettings>(this._core, new NumbersSettings()))
            {
                this._numbersSettings = query.Execute();
                if (this._numbersSettings == null)
                {
                    throw new ArgumentException("The Numbers Settings table is empty!");
                }
            }
        }
        #endregion

        #region -- InitOrderData() --

        /// <summary>
        /// Initializes object with Pre-Order parameters.
        /// </summary>
        public void InitPreOrderData()
        {
            // Clearing first empties both combo lists and resets the dates to MinDate, so repeated
            // calls don't append customers or cars twice.
            this.ClearDialogData();
            this._services = new Dictionary<Service, List<Staff>>();
            // A pre-order starts with only the pre-order date checked; the start and finish dates
            // stay unchecked and are saved as MinDate.
            this._orderStatusID = (byte)OrderStatuses.PreOrder;
            this.dtpDate.Value = DateTime.Now;
            this.dtpPreOrderDate.Checked = true;
            this.dtpPreOrderDate.Value = DateTime.Now;
            this.dtpOrderStartWork.Checked = false;
            this.dtpOrderFinished.Checked = false;

            // Payments need a saved order ID, so all three payment buttons stay disabled until the
            // order exists and is reopened for editing.
            this.btnAddPayment.Enabled = false;
            this.btnEditPayment.Enabled = false;
            this.btnRemovePayment.Enabled = false;

            // Load customers
            using (var query = new QueryManager<Customer>(this._core, new Customer()))
            {
                // The combo holds the Customer objects themselves, so on save SelectedItem can be
                // cast back to Customer. Typed text with no selection leads to a new customer.
                var customers = query.ExecuteList();
                if (customers != null)
                {
                    foreach (var customer in customers)
                    {
                        this.cbClientNames.Items.Add(customer);
                    }
                }
            }
            
            // Load cars
            using (var query = new QueryManager<Car>(this._core, new Car()))
            {
                var cars = query.ExecuteList();
                if (cars != null)
                {
                    foreach (var car in cars)
                    {
                        this.cbCarGovNumber.Items.Add(car);
                    }
                }
            }

            // Getting next order number

            using (var query = new QueryManager<Order>(this._core, new Order()))
            {
                var orders = query.ExecuteList();
                if (orders.Count > 0)
                {
                    // The next number is the largest existing Number plus one, whatever the order
                    // of the returned list. For example, numbers 41, 7 and 12 give 42.
                    this._orderNumber = orders.Select(x => x.Number).Max() + 1;
                }
                else
                {
                    // Init already threw on missing settings, so this guard only matters if Init
                    // was skipped or the field was reset.
                    if (this._numbersSettings == null)
                    {
                        throw new ArgumentException("The Numbers Settings table is empty!");
                    }
                    this._orderNumber = this._numbersSettings.StartOrderID;
                }   
            }

            // The prefix and number are joined with no separator here, while the other two init
            // methods put a dash between them.
            this.tbNumber.Text = string.Format("{0}{1}", this._numbersSettings.OrderPrefix, this._orderNumber.ToString());
            // With no services yet this sets both totals to zero. LoadOrderPaymentItems returns at
            // once because _order is null.
            this.RecalculateDiscountPercentChange();            
            
            // HeaderSize widens each column to fit its header text, not its cell contents.
            this.lvChosenServices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.lvOrderWorkers.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.lvOrderPayments.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Initializes object with new order parameters.
        /// </summary>
        public void InitNewOrderData()
        {
            // Same sequence as InitPreOrderData, except that the start-of-work date is checked
            // instead of the pre-order date and the status becomes DuringWork.
            this.ClearDialogData();
            this._services = new Dictionary<Service, List<Staff>>();
            this._orderStatusID = (byte)OrderStatuses.DuringWork;
            this.dtpDate.Value = DateTime.Now;
            this.dtpPreOrderDate.Checked = false;
            this.dtpOrderStartWork.Checked = true;
            this.dtpOrderStartWork.Value = DateTime.Now;
            this.dtpOrderFinished.Checked = false;

            this.btnAddPayment.Enabled = false;
            this.btnEditPayment.Enabled = false;
            this.btnRemovePayment.Enabled = false;

            // Load customers
            using (var query = new QueryManager<Customer>(this._core, new Customer()))
            {
                var customers = query.ExecuteList();
                if (customers != null)
                {
                    foreach (var customer in customers)
                    {
                        this.cbClientNames.Items.Add(customer);
                    }
                }
            }

            // Load cars
            using (var query = new QueryManager<Car>(this._core, new Car()))
            {
                var cars = query.ExecuteList();
                if (cars != null)
                {
                    foreach (var car in cars)
                    {
                        this.cbCarGovNumber.Items.Add(car);
                    }
                }
            }

            // Getting next order number

            using (var query = new QueryManager<Order>(this._core, new Order()))
            {
                var orders = query.ExecuteList();
                if (orders.Count > 0)
                {
                    // Same rule as for pre-orders, e.g. stored numbers 3 and 9 give 10; the
                    // numbering setting is used only when the order table is empty.
                    this._orderNumber = orders.Select(x => x.Number).Max() + 1;
                }
                else
                {
                    if (this._numbersSettings == null)
                    {
                        throw new ArgumentException("The Numbers Settings table is empty!");
                    }
                    this._orderNumber = this._numbersSettings.StartOrderID;
                }
            }

            // Display only: the saved NUMBER field gets the bare _orderNumber, never this prefixed
            // text.
            this.tbNumber.Text = string.Format("{0}-{1}", this._numbersSettings.OrderPrefix, this._orderNumber.ToString());
            this.RecalculateDiscountPercentChange();
            this.lvChosenServices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.lvOrderWorkers.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.lvOrderPayments.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        /// <summary>
        /// Initializes object with parameters existing order.
        /// </summary>
        /// <param name="order"></param>
        public void InitEditOrderData(Order order)
        {
            // A null order would be read at once for its dates and IDs, so it is rejected before
            // any field is cleared.
            if (order == null)
            {
                throw new ArgumentNullException("order");
            }

            this.ClearDialogData();
            this._services = new Dictionary<Service, List<Staff>>();
            this._order = order;
            this._orderStatusID = order.Status;
            this._orderNumber = order.Number;
            // MinDate is what Save stores for an unchecked date, so a date equal to MinDate
            // reopens as unchecked. For example, a saved pre-order with no start date reopens with
            // only its pre-order box ticked.
            if (order.PreOrderDate != this.dtpPreOrderDate.MinDate)
            {
                this.dtpPreOrderDate.Checked = true;
            }
            else
            {
                this.dtpPreOrderDate.Checked = false;
            }

            if (order.StartDate != this.dtpOrderStartWork.MinDate)
            {
                this.dtpOrderStartWork.Checked = true;
            }
            else
            {
                this.dtpOrderStartWork.Checked = false;
            }

            if (order.FinishDate != this.dtpOrderFinished.MinDate)
            {
                this.dtpOrderFinished.Checked = true;
            }
            else
            {
                this.dtpOrderFinished.Checked = false;
            }

            // The stored number is shown again with the current prefix; _orderNumber keeps the raw
            // value, so saving writes the same number back.
            this.tbNumber.Text = string.Format("{0}-{1}", this._numbersSettings.OrderPrefix, order.Number.ToString());
            this.dtpDate.Value = order.Date;
            this.dtpPreOrderDate.Value = order.PreOrderDate;
            this.dtpOrderStartWork.Value = order.StartDate;
            this.dtpOrderFinished.Value = order.FinishDate;

            // Each payment button is enabled only when the current user holds the matching create,
            // edit or remove permission; the three checks are independent.
            if (this._permissionService.Validate(PermissionTypes.CardsOrderPaymentCreate))
            {
                this.btnAddPayment.Enabled = true;
            }
            else
            {
                this.btnAddPayment.Enabled = false;
            }

            if (this._permissionService.Validate(PermissionTypes.CardsOrderPaymentEdit))
            {
                this.btnEditPayment.Enabled = true;
            }
            else
            {
                this.btnEditPayment.Enabled = false;
            }

            if (this._permissionService.Validate(PermissionTypes.CardsOrderPaymentRemove))
            {
                this.btnRemovePayment.Enabled = true;
            }
            else
            {
                this.btnRemovePayment.Enabled = false;
            }

            // Load customers
            Customer customer;
            // The order's owner must still exist. A missing customer aborts the whole load with an
            // exception rather than showing an empty client.
            using (var query = new QueryManager<Customer>(this._core, new Customer()))
            {
                query.AddCondition("ID", order.CarOwnerID);
                customer = query.Execute();
                if (customer == null)
                {
                    throw new ArgumentException(string.Format("There are no Customer with ID: '{0}'", order.CarOwnerID));
                }
            }

            // The full customer list is reloaded and the matching entry selected by ID, so Save
            // sees a SelectedItem and reuses this customer instead of inserting a new one.
            this.cbClientNames.Text = customer.Name;
            this.cbClientNames.Items.Clear();
            using (var query = new QueryManager<Customer>(this._core, new Customer()))
            {
                var customers = query.ExecuteList();
                if (customers != null)
                {
                    foreach (var cust in customers)
                    {
                        this.cbClientNames.Items.Add(cust);
                        if (cust.ID == customer.ID)
                        {
                            this.cbClientNames.SelectedItem = cust;
                        }
                    }
                }
            }                       
            this.tbClientAddress.Text = customer.ActualAddress;
            this.tbClientPhone.Text = customer.PhoneNumber;

            // Load cars
            var car = new Car();
            // The car is found by the order's CarID and must exist, like the customer above; its
            // details then fill the car fields.
            using (var query = new QueryManager<Car>(this._core, car))
            {
                query.AddCondition("ID", order.CarID);
                car = query.Execute();                
                if(car == null)
                {
                    throw new ArgumentException(string.Format("There are no Car with ID: '{0}'", order.CarID));
                }
            }
            this.cbCarGovNumber.Text = car.Number;
            this.cbCarGovNumber.Items.Clear();
            using (var query = new QueryManager<Car>(this._core, new Car()))
            {
                var cars = query.ExecuteList();
                if (cars != null)
                {
                    foreach (var c in cars)
                    {
                        this.cbCarGovNumber.Items.Add(c);
                        if (c.ID == car.ID)
                        {
                            this.cbCarGovNumber.SelectedItem = c;
                        }
                    }
                }
            }

            this.tbCarBrands.Text = car.Brand;
            this.tbCarColor.Text = car.Color;
            this.tbCarVINNumber.Text = car.VINNumber;
            this.tbCarEngineNumber.Text = car.Engine;
            // The note box is filled from the car's Description, and Save writes this box back
            // only when it inserts a new car.
            this.tbDescription.Text = car.Description;

            this.lvChosenServices.Items.Clear();
            // Rebuilds both the list rows and the _services map from stored OrderService rows. A
            // service whose catalog record no longer exists is skipped, together with its workers.
            using (var query = new QueryManager<OrderService>(this._core, new OrderService()))
            {
                query.AddCondition("ORDERID", order.ID);
                var orderedServices = query.ExecuteList();
                if (orderedServices != null)
                {
                    foreach (var orderService in orderedServices)
                    {
                        using (var serviceQuery = new QueryManager<Service>(this._core, new Service()))
                        {
                            serviceQuery.AddCondition("ID", orderService.ServiceID);
                            var service = serviceQuery.Execute();
                            if (service != null)
                            {
                                // Add service to list
                                this.AddServiceRowItem(service);

                                // Get staff list
                                using (var jobQuery = new QueryManager<Job>(this._core, new Job()))
                                {
                                    jobQuery.AddCondition("ORDERID", orderService.OrderID);
                                    jobQuery.AddCondition("SERVICEID", orderService.ServiceID);
                                    var jobs = jobQuery.ExecuteList();
                                    var staffList = new List<Staff>();
                                    // Rebuilds the staff assigned to this service from its Job
                                    // rows, one Staff lookup per job; a deleted staff record is skipped.
                                    foreach (var job in jobs)
                                    {
                                        using (var staffQuery = new QueryManager<Staff>(this._core, new Staff()))
                                        {
                                            staffQuery.AddCondition("ID", job.StaffID);
                                            var staff = staffQuery.Execute();
                                            if (staff != null) staffList.Add(staff);
                                        }
                                    }
                                    // The map is filled in step with the list rows, so every
                                    // visible service row has a matching staff entry for the
                                    // workers list.
                                    this._services.Add(service, staffList);
                                }
                            }
                        }
                    }
                }
            }

            this.lvOrderWorkers.Items.Clear();

            // Setting this text raises TextChanged and recalculates at once. Any comma the current
            // culture puts in the number is turned into a point there.
            this.tbDiscountPercent.Text = order.Discount.ToString();
            this.tbTotal.Text = string.Empty;
            this.tbTotalNDS.Text = string.Empty;
            
            // Payment
            this.LoadOrderPaymentItems();

            // Runs after the payments load so the service rows are rewritten with discounted
            // prices and the totals and debt use the loaded discount.
            this.RecalculateDiscountPercentChange();
            this.lvChosenServices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.lvOrderWorkers.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.lvOrderPayments.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Adds the payment row to the order payments list.
        /// </summary>
        /// <param name="payment"></param>
        private void AddOrderPaymentRow(Payment payment)
        {
            // The column order matches the payments list headers; the Payment object goes into Tag
            // so edit and remove can reach it.
            var listItem = new ListViewItem(new string[] {
                payment.Number.ToString(),
                payment.Date.ToString(),
                payment.Amount.ToString(),
                payment.Purpose,
                payment.PrimaryDocument,
                payment.Description,
            });
            listItem.Tag = payment;
            this.lvOrderPayments.Items.Add(listItem);
        }
        #endregion

        #region -- InitOperationButtons() --
        /// <summary>
        /// Initializes possible operation buttons (ex. Save, Cancel, etc) in designed table panel.
        /// </summary>
        /// <param name="operationPanel"></param>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }
        #endregion

        #endregion

        #region [.private methods.]

        #region -- CloseDialog() --
        /// <summary>
        /// Perfoms job, which closes the current window.
        /// </summary>
        private void CloseDialog()
        {
            // Clears the form before closing. Dispose follows Close, so the form can't be shown
            // again after this.
            this.ClearDialogData();
            this.Close();
            this.Dispose();
        }
        #endregion

        #region -- ClearDialogData() --
        private void ClearDialogData()
        {
            // Nulling the order here is what makes new-order modes hide payments;
            // InitEditOrderData sets it again right after clearing.
            this._order = null;

            //Order
            this.tbNumber.Text = string.Empty;
            // MinDate is also the value that means "not set" for the three optional dates when
            // saving and reloading.
            this.dtpDate.Value = this.dtpDate.MinDate;
            this.dtpPreOrderDate.Value = this.dtpPreOrderDate.MinDate;
            this.dtpOrderStartWork.Value = this.dtpOrderStartWork.MinDate;
            this.dtpOrderFinished.Value = this.dtpOrderFinished.MinDate;
            // Client
            this.cbClientNames.Text = string.Empty;
            this.cbClientNames.Items.Clear();
            this.tbClientAddress.Text = string.Empty;
            this.tbClientPhone.Text = string.Empty;
            // Car
            this.cbCarGovNumber.Text = string.Empty;
            this.cbCarGovNumber.Items.Clear();
            this.tbCarBrands.Text = string.Empty;
            this.tbCarColor.Text = string.Empty;
            this.tbCarVINNumber.Text = string.Empty;
            this.tbCarEngineNumber.Text = string.Empty;
            this.tbDescription.Text = string.Empty;
            // Order services
            this.lvChosenServices.Items.Clear(); // services
            this.lvOrderWorkers.Items.Clear(); // staff
            // The handler is detached while the discount is blanked so clearing doesn't trigger a
            // recalculation on half-cleared data, and is attached again afterwards.
            this.tbDiscountPercent.TextChanged -= TbDiscountPercent_TextChanged;
            this.tbDiscountPercent.Text = string.Empty;
            this.tbDiscountPercent.TextChanged += TbDiscountPercent_TextChanged;
            this.tbTotal.Text = string.Empty;            
            this.tbTotalNDS.Text = string.Empty;
            // Payment
            this.lvOrderPayments.Items.Clear();
            this.tbTotalPayment.Text = string.Empty;
            this.tbDebt.Text = string.Empty;
        }
        #endregion
        
        #region -- btnSave_Click() --

        /// <summary>
        /// Forms a commands for saving active dialog data to database.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.ValidateFields())
                {
                    return;
                }

                // The discount box may hold a comma. It is turned into a point so
                // invariant-culture parsing works. An empty box counts as zero discount. It
                // is read before any write, so a discount that can't be read saves nothing.
                this.tbDiscountPercent.Text = this.tbDiscountPercent.Text.Replace(',', '.');
                var discountPercent = !string.IsNullOrEmpty(this.tbDiscountPercent.Text) ? decimal.Parse(this.tbDiscountPercent.Text, CultureInfo.InvariantCulture) : decimal.Zero;

                // Get Customer
                Customer customer = null;
                // A customer picked from the list is reused by reference. Otherwise the typed
                // name, address and phone are inserted as a new customer.
                if (this.cbClientNames.SelectedItem != null)
                {
                    customer = (Customer)this.cbClientNames.SelectedItem;
                }
                else
                {
                    customer = new Customer()
                    {
                        Name = this.cbClientNames.Text,
                        ActualAddress = this.tbClientAddress.Text,
                        PhoneNumber = this.tbClientPhone.Text,
                        ModifiedDateTime = DateTime.Now,
                    };
                    using (var query = new QueryManager<Customer>(this._core, customer))
                    {
                        query.AddField("NAME", customer.Name);
                        query.AddField("ACTUALADDRESS", customer.ActualAddress);
                        query.AddField("PHONENUMBER", customer.PhoneNumber);
                        query.AddField("MODIFIEDDATETIME",
                            customer.ModifiedDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        query.ExecuteNonQuery();
                    }
                    // The new customer is read back by the same three values to get its database
                    // ID, which the order's owner field and the customer-order row both need.
                    using (var query = new QueryManager<Customer>(this._core, new Customer()))
                    {
                        query.AddCondition("NAME", customer.Name);
                        query.AddCondition("ACTUALADDRESS", customer.ActualAddress);
                        query.AddCondition("PHONENUMBER", customer.PhoneNumber);
                        customer = query.Execute();
                    }
                }

                // Get Car
                Car car = null;
                if (this.cbCarGovNumber.SelectedItem != null)
                {
                    car = (Car)this.cbCarGovNumber.SelectedItem;
                }
                else
                {
                    car = new Car()
                    {
                        Number = this.cbCarGovNumber.Text,
                        Brand = this.tbCarBrands.Text,
                        Color = this.tbCarColor.Text,
                        VINNumber = this.tbCarVINNumber.Text,
                        Engine = this.tbCarEngineNumber.Text,
                        Description = this.tbDescription.Text,
                    };
                    using (var query = new QueryManager<Car>(this._core, car))
                    {
                        query.AddField("NUMBER", car.Number);
                        query.AddField("BRAND", car.Brand);
                        query.AddField("COLOR", car.Color);
                        query.AddField("VINNUMBER", car.VINNumber);
                        query.AddField("ENGINE", car.Engine);
                        query.AddField("DESCRIPTION", car.Description);
                        query.ExecuteNonQuery();
                    }
                    // The new car is read back by number, brand, VIN and engine, so its ID can be
                    // placed in the order's CARID.
                    using (var query = new QueryManager<Car>(this._core, new Car()))
                    {
                        query.AddCondition("NUMBER", car.Number);
                        query.AddCondition("BRAND", car.Brand);
                        query.AddCondition("VINNUMBER", car.VINNumber);
                        query.AddCondition("ENGINE", car.Engine);
                        car = query.Execute();
                    }
                }

                // Order
                var order = new Order()
                {
                    Number = this._orderNumber,
                    CarID = car.ID,
                    Date = this.dtpDate.Value,
                    PreOrderDate = this.dtpPreOrderDate.Checked ? this.dtpPreOrderDate.Value : this.dtpPreOrderDate.MinDate,
                    StartDate = this.dtpOrderStartWork.Checked ? this.dtpOrderStartWork.Value : this.dtpOrderStartWork.MinDate,
                    FinishDate = this.dtpOrderFinished.Checked ? this.dtpOrderFinished.Value : this.dtpOrderFinished.MinDate,
                    CarOwnerID = this.cbClientNames.SelectedItem != null ? ((Customer)this.cbClientNames.SelectedItem).ID : customer.ID,
                    GovNumber = this.cbCarGovNumber.Text,
                    Status = this.dtpOrderFinished.Checked ? (byte)OrderStatuses.Finished : this._orderStatusID,
                    Discount = discountPercent,
                    Deleted = false,
                };
                // For an edit the existing ID is given as key and condition. For a new order
                // neither is added and the order values alone are written.
                using (var query = new QueryManager<Order>(this._core, order))
                {
                    // Unchecked dates arrive here as MinDate, formatted like any other date, which
                    // is what InitEditOrderData compares against on reload.
                    if (this._order != null)
                    {
                        query.AddKey("ID", this._order.ID);
                        query.AddCondition("ID", this._order.ID);
                    }
                    query.AddField("NUMBER", order.Number);
                    query.AddField("DATE", order.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    query.AddField("PREORDERDATE", order.PreOrderDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    query.AddField("STARTDATE", order.StartDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    query.AddField("FINISHDATE", order.FinishDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    query.AddField("GOVNUMBER", order.GovNumber);
                    query.AddField("CARID", order.CarID);
                    query.AddField("CAROWNERID", order.CarOwnerID);
                    query.AddField("STATUS", order.Status);
                    query.AddField("DISCOUNT", order.Discount);
                    query.AddField("DELETED", 0);
                    query.ExecuteNonQuery();
                }
                // The order is fetched again by NUMBER to get its ID. The number must therefore
                // identify one order for the following rows to attach to the right record.
                using (var query = new QueryManager<Order>(this._core, order))
                {
                    query.AddCondition("NUMBER", order.Number);
                    order = query.Execute();
                }

                // Rows of the order's services not yet marked deleted are removed first, so the
                // rows written below become the order's only service list.
                using (var query = new QueryManager<OrderService>(this._core, new OrderService()))
                {
                    query.AddKey("ORDERID", order.ID);
                    query.AddCondition("ORDERID", order.ID);
                    query.AddKey("DELETED", 0);
                    query.AddCondition("DELETED", 0);
                    query.Delete();
                }                

                // The order's jobs are deleted once before the staff rows are written, so a
                // service taken off the order or a worker removed in the check dialog loses them.
                using (var query = new QueryManager<Job>(this._core, new Job()))
                {
                    query.AddKey("ORDERID", order.ID);
                    query.AddCondition("ORDERID", order.ID);
                    query.Delete();
                }

                // Running total of price plus NDS for every service before the discount; the
                // discount is applied once after the loop.
                decimal subAmount = decimal.Zero;
                foreach (var keyValue in this._services)
                {
                    var orderService = new OrderService()
                    {
                        OrderID = order.ID,
                        ServiceID = keyValue.Key.ID
                    };
                    // Example: price 1000 with NDS 20 gives 1000 + 1000 × 0.2 = 1200 added to the
                    // total.
                    subAmount += keyValue.Key.Price + (keyValue.Key.Price * (keyValue.Key.NDSPercent / 100));

                    using (var query = new QueryManager<OrderService>(this._core, orderService))
                    {
                        query.AddField("ORDERID", orderService.OrderID);
                        query.AddField("SERVICEID", orderService.ServiceID);
                        query.AddField("TOP", "");
                        query.AddField("CARTYPE", keyValue.Key.CarType);
                        query.AddField("COUNT", 1);
                        query.AddField("NAME", keyValue.Key.Name);
                        query.AddField("DISCOUNT", order.Discount);
                        query.AddField("PRICE", keyValue.Key.Price);
                        query.AddField("NDSPERCENT", keyValue.Key.NDSPercent);
                        query.AddField("AMOUNT", keyValue.Key.Price);
                        query.AddField("TIME", keyValue.Key.Duration.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        query.AddField("PERCENTSALARY", keyValue.Key.PercentSalary);
                        query.AddField("SALARY", keyValue.Key.StaffSalary);
                        query.AddField("DELETED", 0);
                        query.ExecuteNonQuery();
                    }                    

                    // One job row per assigned worker, keyed by order, service, staff and the
                    // not-deleted flag; a service with no workers writes no job rows.
                    foreach (var staff in keyValue.Value)
                    {
                        var job = new Job()
                        {
                            OrderID = order.ID,
                            ServiceID = keyValue.Key.ID,
                            StaffID = staff.ID,
                            Deleted = false
                        };
                        using (var query = new QueryManager<Job>(this._core, new Job()))
                        {
                            query.AddKey("ORDERID", job.OrderID);
                            query.AddCondition("ORDERID", job.OrderID);
                            query.AddKey("SERVICEID", job.ServiceID);
                            query.AddCondition("SERVICEID", job.ServiceID);
                            query.AddKey("DELETED", 0);
                            query.AddCondition("DELETED", 0);
                            query.AddKey("STAFFID", job.StaffID);
                            query.AddCondition("STAFFID", job.StaffID);
                            query.AddField("STAFFID", job.StaffID);
                            query.ExecuteNonQuery();
                        }
                    }
                }

                // The discount is taken off the whole sum and then rounded to two places. For
                // example, 1200 at 10 percent becomes 1080.00; midpoints round to even.
                subAmount -= subAmount * (discountPercent / 100);
                subAmount = Math.Round(subAmount, 2, MidpointRounding.ToEven);
                // Save Customer and Order Data
                using (var query = new QueryManager<CustomerOrder>(this._core, new CustomerOrder()))
                {
                    // The customer-order link is keyed by order and customer ID and carries the
                    // discounted cost computed above.
                    query.AddKey("ORDERID", order.ID);
                    query.AddCondition("ORDERID", order.ID);
                    query.AddKey("CUSTOMERID", customer.ID);
                    query.AddCondition("CUSTOMERID", customer.ID);
                    query.AddField("COSTAMOUNT", subAmount);
                    query.ExecuteNonQuery();
                }

                // Close dialog with result
                this.DialogResult = DialogResult.OK;
                // DialogResult is set before closing so the caller sees OK only after every write
                // above has finished.
                this.CloseDialog();
            }
            catch (FormatException)
            {
                // A FormatException here comes from reading the discount, which happens before any
                // write. The message asks for a valid discount and the dialog stays open.
                MessageBox.Show("Некорректные данные. Введите скидку.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region -- ValidateFields() --

        /// <summary>
        /// Returns false after showing the first failing message, so the user sees one warning per
        /// Save click; the order of the checks sets which field is reported first.
        /// </summary>
        private bool ValidateFields()
        {
            // Check customer filed
            if (this.cbClientNames.SelectedValue == null && string.IsNullOrEmpty(this.cbClientNames.Text))
            {
                // The customer check passes as soon as any text is typed, because typed text is
                // turned into a new customer on save.
                MessageBox.Show("Выберите клиента из выпадающего меню либо укажите в ручную!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Check address
            if (this.tbClientAddress.Text == null)
            {
                MessageBox.Show("Введите адрес клиента!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Check phone number
            if (this.tbClientPhone.Text == null)
            {
                MessageBox.Show("Введите телефон клиента!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Check car gov number
            if (this.cbCarGovNumber.SelectedValue == null && string.IsNullOrEmpty(this.cbCarGovNumber.Text))
            {
                // As for the customer, any typed plate number passes here and leads to a new car
                // row on save.
                MessageBox.Show("Введите гос. номер автомобиля клиента!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Check brand
            if (this.tbCarBrands.Text == null)
            {
                MessageBox.Show("Введите модель автомобиля клиента!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Check color
            if (this.tbCarColor.Text == null)
            {
                MessageBox.Show("Укажите цвет автомобиля клиента!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Check number VIN
            if (this.tbCarVINNumber.Text == null)
            {
                MessageBox.Show("Укажите VIN номер автомобиля клиента!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // CHck engine number
            if (this.tbCarEngineNumber.Text == null)
            {
                MessageBox.Show("Укажите номер двигателя автомобиля клиента!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        #endregion

        #region -- btnCancel_Click() --
        /// <summary>
        /// Forms a commands for closing the active dialog without saving data to database.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.CloseDialog();
        }
        #endregion
        
        #region -- TbDiscountPercent_TextChanged() --
        /// <summary>
        /// Any edit of the discount, typed or set from code, reprices every service row and
        /// refreshes the totals and debt.
        /// </summary>
        private void TbDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            this.RecalculateDiscountPercentChange();
        }
        #endregion

        #region -- RecalculateDiscountPercentChange() --
        /// <summary>
        /// Recalculate the servies prices after changing the Discount percent.
        /// </summary>
        private void RecalculateDiscountPercentChange()
        {
            try
            {
                // Both totals start at zero and collect rounded per-row values, so the shown
                // totals are sums of the rounded figures in the rows.
                decimal totalAmount = decimal.Zero;
                decimal totalNDSAmount = decimal.Zero;

                // Checking whether we have "comma" symbol or not in discount percent text box 
                if (this.tbDiscountPercent.Text.Contains(','))
                {
                    // Writing the text back raises TextChanged and re-enters this method once with
                    // the comma gone; moving the caret to the end keeps typing after the replaced
                    // character.
                    this.tbDiscountPercent.Text = this.tbDiscountPercent.Text.Replace(',', '.');
                    this.tbDiscountPercent.SelectionStart = this.tbDiscountPercent.TextLength;
                }

                // An unreadable discount such as a lone point throws here, before any row changes.
                // The empty catch below then leaves the rows and totals as they were.
                var discountPercent = !string.IsNullOrEmpty(this.tbDiscountPercent.Text) ? decimal.Parse(this.tbDiscountPercent.Text, CultureInfo.InvariantCulture) : decimal.Zero;

                // A copy is walked, because the loop removes and re-adds rows of the list itself.
                foreach (ListViewItem item in this.lvChosenServices.Items.Cast<ListViewItem>().ToList())
                {
                    var service = (Service)item.Tag;

                    // Basic prices
                    var servicePrice = service.Price;
                    // NDS is a percentage of the base price. Example: price 1000 and NDSPercent 20
                    // give an NDS amount of 200 and 1200 with NDS.
                    var serviceNDSAmount = service.Price * (service.NDSPercent / 100);
                    var servicePriceWithNDS = service.Price + serviceNDSAmount;

                    // Discount price
                    var discountBasic = servicePrice - (servicePrice * (discountPercent / 100));
                    var discountOnly = servicePrice - (servicePrice * (discountPercent / 100));
                    var discountOnlyNDS = serviceNDSAmount - (serviceNDSAmount * (discountPercent / 100));
                    // The same discount applies to each figure. At 10 percent: base 900, NDS 180
                    // and 1080 with NDS, and the last two are added to the totals.
                    var discountWithNDS = servicePriceWithNDS - (servicePriceWithNDS * (discountPercent / 100));

                    discountBasic = Math.Round(discountBasic, 2, MidpointRounding.ToEven);
                    discountOnly = Math.Round(discountOnly, 2, MidpointRounding.ToEven);
                    discountOnlyNDS = Math.Round(discountOnlyNDS, 2, MidpointRounding.ToEven);
                    discountWithNDS = Math.Round(discountWithNDS, 2, MidpointRounding.ToEven);

                    var listItem = new ListViewItem(new string[] {
                            service.CarType,
                            service.Name,
                            discountBasic.ToString(),
                            discountOnly.ToString(),
                            service.NDSPercent.ToString(),
                            discountOnlyNDS.ToString(),
                            discountWithNDS.ToString(),
                            service.Duration.ToLongTimeString()});
                    listItem.Tag = service;
                    // Each row is removed and a new one appended in the order of the snapshot, so
                    // the list keeps its order but the rows are new objects.
                    this.lvChosenServices.Items.Remove(item);
                    this.lvChosenServices.Items.Add(listItem);

                    totalAmount += discountWithNDS;
                    totalNDSAmount += discountOnlyNDS;
                }

                // The totals are rounded again to two places after summing the rows that were
                // already rounded.
                this.tbTotal.Text = Math.Round(totalAmount, 2, MidpointRounding.ToEven).ToString();
                this.tbTotalNDS.Text = Math.Round(totalNDSAmount, 2, MidpointRounding.ToEven).ToString();

                // Payments and debt depend on the discount too, so they are refreshed whenever
                // prices are; for unsaved orders this returns at once.
                this.LoadOrderPaymentItems();
            }
            catch
            {
            }
        }
        #endregion

        #region -- BtnChooseServices_Click() --
        /// <summary>
        /// Handles the choose services button and opens the check services dialog.
        /// </summary>
        private void BtnChooseServices_Click(object sender, EventArgs e)
        {
            try
            {
                frmCheckServicesDialog frmCheckServices;
                // The check dialog starts from the current service-to-staff choice. Only OK
                // replaces anything; Cancel leaves the list and map untouched.
                if (this.OpenCheckServicesDialog(this._core, typeof(frmCheckServicesDialog), this.pnlAddEditOrder, out frmCheckServices) == DialogResult.OK)
                {
                    this.lvChosenServices.Items.Clear();
                    if(frmCheckServices != null)
                    {
                        // The list rows are rebuilt from the dialog's map after the field takes
                        // it, so the list and _services stay paired.
                        this._services.Clear();
                        this._services = frmCheckServices.SelectedServices;
                        foreach (var pair in frmCheckServices.SelectedServices)
                        {
                            this.AddServiceRowItem(pair.Key);
                        }
                        this.lvChosenServices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                    }
                    
                    // Recalculate discount
                    this.RecalculateDiscountPercentChange();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region -- BtnAddServicePayment_Click() --
        private void BtnAddServicePayment_Click(object sender, EventArgs e)
        {
            try
            {
                // The payment dialog does the storing itself. On OK this dialog only recalculates,
                // which reloads the payments list and the debt.
                if (this.OpenServicePaymentDialog(this._core, typeof(frmServicePaymentDialog), this.pnlAddEditOrder, false) == DialogResult.OK)
                {
                    this.RecalculateDiscountPercentChange();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region -- LoadOrderPaymentItems() --
        private void LoadOrderPaymentItems()
        {
            // Payments belong to a stored order ID, so nothing is loaded or changed for a
            // pre-order or a new order.
            if(this._order == null)
            {
                return;
            }

            // Payment
            this.lvOrderPayments.Items.Clear();
            decimal totalPayment = decimal.Zero;
            decimal totalServices = decimal.Zero;
            // Only payments of the Receipt type that are not marked deleted count toward the paid
            // total and the list.
            using (var query = new QueryManager<Payment>(this._core, new Payment()))
            {
                query.AddKey("ORDERID", this._order.ID);
                query.AddCondition("ORDERID", this._order.ID);
                query.AddKey("TYPE", (int)PaymentType.Receipt);
                query.AddCondition("TYPE", (int)PaymentType.Receipt);
                query.AddKey("DELETED", 0);
                query.AddCondition("DELETED", 0);
                var payments = query.ExecuteList();
                if (payments != null)
                {
                    foreach (var payment in payments)
                    {
                        totalPayment += payment.Amount;
                        this.AddOrderPaymentRow(payment);
                    }
                    this.tbTotalPayment.Text = Math.Round(totalPayment, 2, MidpointRounding.ToEven).ToString();
                }

                // Debt
                this.tbDiscountPercent.Text = this.tbDiscountPercent.Text.Replace(',', '.');
                // Same discount rule as in Save; an empty box means no discount.
                var discountPercent = !string.IsNullOrEmpty(this.tbDiscountPercent.Text) ? decimal.Parse(this.tbDiscountPercent.Text, CultureInfo.InvariantCulture) : decimal.Zero;
                foreach (var pair in this._services)
                {
                    // total with nds amount
                    var nds = pair.Key.Price * (pair.Key.NDSPercent / 100);
                    totalServices += pair.Key.Price + nds;
                }
                // Debt uses unrounded line amounts, unlike the list totals, which round each row.
                // For example, price 33.33 at NDS 20 counts 39.996 here but 40.00 in the row.
                totalServices -= totalServices * (discountPercent / 100);

                // Example: services totaling 1080 after discount with payments of 500 give a debt
                // of 580.00; overpayment shows as a negative number.
                this.tbDebt.Text = Math.Round(totalServices - totalPayment, 2, MidpointRounding.ToEven).ToString();
            }
        }
        #endregion
        
        #region -- BtnEditServicePayment_Click() --
        private void BtnEditServicePayment_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit dialog reads the selected payment's Tag, so a selection with a Payment
                // in its Tag has to be confirmed first.
                if (!this.CheckOrderPaymentSelectedItem())
                {
                    return;
                }
                if (this.OpenServicePaymentDialog(this._core, typeof(frmServicePaymentDialog), this.pnlAddEditOrder, true) == DialogResult.OK)
                {
                    this.RecalculateDiscountPercentChange();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        
        #region -- AddServiceRowItem() --
        /// <summary>
        /// Add new Service item to the chosen list.
        /// </summary>
        /// <param name="service"></param>
        private void AddServiceRowItem(Service service)
        {
            // The first fill shows the undiscounted price in both price columns with an unrounded
            // NDS amount; RecalculateDiscountPercentChange later replaces these rows with
            // discounted, rounded ones.
            var nds = service.Price * (service.NDSPercent / 100);
            var listItem = new ListViewItem(new string[] {
                service.CarType,
                service.Name,
                service.Price.ToString(),
                service.Price.ToString(),
                service.NDSPercent.ToString(),
                nds.ToString(),
                (service.Price+nds).ToString(),
                service.Duration.ToLongTimeString(),
            });
            listItem.Tag = service;
            this.lvChosenServices.Items.Add(listItem);
        }
        #endregion

        #region -- OpenCheckServicesDialog() --
        private DialogResult OpenCheckServicesDialog(ICore core, Type type, Panel parentPanel, out frmCheckServicesDialog dialog)
        {
            // The form is created from the given type and set up through IView like any view, then
            // cast to the check dialog. The out value is null if the type is a different form.
            var frm = (Form)Activator.CreateInstance(type);
            ((IView)frm).Init(core);
            ((IView)frm).FormBackColor = parentPanel.BackColor;
            dialog = frm as frmCheckServicesDialog;
            // The dialog receives only service IDs mapped to staff IDs, built from _services, so
            // it can pre-mark the current choice.
            var serviceStaffIDs = new Dictionary<long, List<long>>();
            foreach (var keyValue in this._services)
            {
                var staffIDList = new List<long>();
                foreach (var staff in keyValue.Value)
                {
                    staffIDList.Add(staff.ID);
                }
                serviceStaffIDs.Add(keyValue.Key.ID, staffIDList);
            }
            // The dialog is shown modally over the panel with no border and centered, and its
            // result is passed straight back to the caller.
            dialog?.InitServicesData(serviceStaffIDs);
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.StartPosition = FormStartPosition.CenterParent;
            var dialogResult = frm.ShowDialog(parentPanel);
            GC.Collect();
            return dialogResult;
        }
        #endregion

        #region -- OpenServicePaymentDialog() --
        private DialogResult OpenServicePaymentDialog(ICore core, Type type, Panel parentPanel, bool isEdit)
        {
            var frm = (Form)Activator.CreateInstance(type);
            ((IView)frm).Init(core);
            ((IView)frm).FormBackColor = parentPanel.BackColor;
            var dialog = frm as frmServicePaymentDialog;
            var services = new List<Service>();
            foreach (var keyValue in this._services)
            {
                services.Add(keyValue.Key);
            }
            if (!isEdit)
            {
                dialog?.InitServicesData(this._order, services);
            }
            else
            {
                // Editing hands over the payment from the first selected row; callers must have
                // checked the selection, as BtnEditServicePayment_Click does.
                dialog?.InitServicesData(this._order, services, (Payment)this.lvOrderPayments.SelectedItems[0].Tag);
            }
            
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.StartPosition = FormStartPosition.CenterParent;
            var dialogResult = frm.ShowDialog(parentPanel);
            GC.Collect();
            return dialogResult;
        }
        #endregion

        #region -- CheckOrderPaymentSelectedItem() --
        private bool CheckOrderPaymentSelectedItem()
        {
            // Shows a prompt and returns false when nothing is selected. A selected row without a
            // Tag throws instead, because every row added here carries its Payment.
            if (this.lvOrderPayments.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите платеж из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (this.lvOrderPayments.SelectedItems[0].Tag == null)
            {
                throw new ArgumentException("There are no Tag in the selected item of the Order Payments list view!");
            }
            return true;
        }
        #endregion
        
        #region -- LvChosenServices_SelectedIndexChanged() --
        private void LvChosenServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The workers list is cleared first, so a cleared selection leaves it empty.
            this.lvOrderWorkers.Items.Clear();

            if (this.lvChosenServices.SelectedItems.Count < 1 || this.lvChosenServices.SelectedItems[0] == null)
            {
                return;
            }
            var selectedService = (Service)this.lvChosenServices.SelectedItems[0].Tag;
            if(selectedService == null)
            {
                return;
            }

            // The staff entry is matched by service ID, not by object, because the selected row's
            // Tag is the Service placed there when the row was built.
            var kv = this._services.Where(x => x.Key.ID == selectedService.ID).FirstOrDefault();
            foreach (var staff in kv.Value)
            {
                this.AddStaffRowItem(staff);
            }
        }
        #endregion

        #region -- AddStaffRowItem() --
        private void AddStaffRowItem(Staff staff)
        {
            var listItem = new ListViewItem(new string[]{
                staff.FullName
            });
            listItem.Tag = staff;
            this.lvOrderWorkers.Items.Add(listItem);
        }
        #endregion

        #region -- DecimalTextBox_KeyPress() --
        private void DecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys for decimal input: digits, control keys, one decimal point or comma,
            // and at most two digits after it; setting Handled drops the key.
            var keyChar = e.KeyChar;
            var textBox = (TextBox)sender;
            // Allows: Digits, Delete, Point, Comma

            // Blocking other symbols
            if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
            {
                e.Handled = true;
            }

            // If has comma ',' or point '.' symbol
            if (keyChar == '.' || keyChar == ',')
            {
                // A second separator is blocked once either a point or a comma is already present,
                // so the text holds at most one.
                if (textBox.Text.Contains('.') || textBox.Text.Contains(','))
                {
                    e.Handled = true;
                }
            }
            
            // Delete
            if (keyChar != (char)Keys.Back) // handled from upper
            { 
                // _____________________________________________ Allows: 2 digits after point and comma separated symbols
                int indexOfPoint = -1;
                // Text does not yet include the pressed key, so these checks look at the text
                // before insertion.
                if (textBox.Text.Contains('.'))
                {
                    indexOfPoint = textBox.Text.IndexOf('.');
                }
                else if (textBox.Text.Contains(','))
                {
                    indexOfPoint = textBox.Text.IndexOf(',');
                }
                // The limit applies only when there is no selection and the caret is after the
                // separator. Example: "12.3" has 4 − 2 = 2, so one more digit is allowed, while
                // "12.34" gives 3 and the next digit is blocked.
                if (indexOfPoint > -1 && textBox.SelectionLength < 1)
                {
                    // To checking comma or point for distance
                    if (textBox.SelectionStart > indexOfPoint && (textBox.Text.Length - indexOfPoint) > 2)
                    {
                        e.Handled = true;
                    }
                }
            } // _________________________________________________

            // _____________________________________________ Comma to Point convertation
            if (textBox.Text.Contains(','))
            {
                // Commas already in the box are turned into points before the key is inserted; a
                // comma just typed is converted later by the recalculation on TextChanged.
                textBox.Text = textBox.Text.Replace(',', '.');
            } // _______________________________________________
        }
        #endregion

        #region -- BtnRemovePayment_Click() --
        private void BtnRemovePayment_Click(object sender, EventArgs e)
        {
            // Removal needs a stored order and a selected payment; either missing returns without
            // a message beyond what the selection check shows.
            if(this._order == null || !this.CheckOrderPaymentSelectedItem())
            {
                return;
            }

            var dialogResult = MessageBox.Show("Вы уверены, что хотите удалить платёж?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(dialogResult != DialogResult.Yes)
            {
                return;
            }
            var payment = (Payment)this.lvOrderPayments.SelectedItems[0].Tag;
            // The payment isn't removed from the database. Its DELETED flag is set for the row
            // matching this order and payment number, and the payment list then leaves it out.
            using (var query = new QueryManager<Payment>(this._core, payment))
            {
                query.AddKey("ORDERID", this._order.ID);
                query.AddCondition("ORDERID", this._order.ID);
                query.AddKey("NUMBER", payment.Number);
                query.AddCondition("NUMBER", payment.Number);
                query.AddField("DELETED", 1);
                query.ExecuteNonQuery();
            }
            // Recalculating reloads the payment list without the removed row and lowers the paid
            // total, so the debt grows by its amount.
            this.RecalculateDiscountPercentChange();
        }
        #endregion
        #endregion
    }
}
