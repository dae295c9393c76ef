/*
 * Adds a new car or edits an existing one, along with the customers linked to it as owners. The
 * caller first calls Init with the core handle, then either InitNewCarData or InitEditCarData; the
 * field _car stays null for a new car and holds the loaded record when editing. Saving writes the
 * car from the text boxes and, for a new car, reads it back by number to learn its ID. It then
 * deletes every owner link for that ID and inserts one link per row of the owner list. The owner
 * list is edited only through the customer picker dialog, whose selection replaces the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.Services.Base.Delegates;

namespace DORTATIA.Services.Catalogs.Cars.Dialogs
{
    #region frmAddEditCarDialog
    public partial class frmAddEditCarDialog : Form, DORTATIA.Services.Interfaces.IView
    {
        #region Fields
        /// <summary>
        /// Set only by Init. Every QueryManager in this class is built with it, so Init must run
        /// before InitEditCarData, saving or opening the picker.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// Null means add mode. Its ID keys the car update, the owner-link delete and the
        /// owner-link inserts.
        /// </summary>
        private Car _car;
        #endregion

        #region Event
        public event UIEventHandler UIEvent;
        #endregion

        #region Constructor
        public frmAddEditCarDialog()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Interface IView's Member Implementation
        public void Init(ICore core)
        {
            _core = core;
        }

        /// <summary>
        /// The getter returns the outer panel colour, which OpenDialog passes on so the picker uses
        /// the same colour.
        /// </summary>
        public Color FormBackColor
        {
            get { return this.pnlAddEditCar.BackColor; }
            // The inner panel sits 4 pixels inside the outer one and is forced to white, so the
            // chosen colour shows only as a thin frame around the white content.
            set
            {
                this.pnlAddEditCar.BackColor = value;
                this.pnlBackground.BackColor = Color.White;
            }
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Only the input fields and the owner list are reset here; _car is not changed.
        /// </summary>
        public void InitNewCarData()
        {
            // Clear all dependent on car data
            this.ClearDialogData();
        }

        public void InitEditCarData(Car car)
        {
            _car = car;
            // 
            // tbGovNumber
            // 
            this.tbGovNumber.Text = car.Number;
            // Locked in edit mode so the number cannot be changed while editing. ClearDialogData
            // unlocks it again.
            this.tbGovNumber.Enabled = false;
            // 
            // tbBrand
            // 
            this.tbBrand.Text = car.Brand;
            // 
            // tbColor
            // 
            this.tbColor.Text = car.Color;
            // 
            // tbVINNumber
            // 
            this.tbVINNumber.Text = car.VINNumber;
            // 
            // tbEngineNumber
            // 
            this.tbEngineNumber.Text = car.Engine;
            // 
            // tbDescription
            // 
            this.tbDescription.Text = car.Description;

            try
            {
                // Select all CarOwners
                List<CarOwner> carOwners = new List<CarOwner>();
                // Owner links are fetched by the car's ID, keeping only rows whose DELETED column
                // is 0.
                using (IQueryManager<CarOwner> queryManager = new QueryManager<CarOwner>(_core, new CarOwner()))
                {
                    queryManager.AddKey("CARID", _car.ID);
                    queryManager.AddCondition("CARID", _car.ID);
                    queryManager.AddCondition("DELETED", 0);
                    carOwners = queryManager.ExecuteList();
                }

                if (null != carOwners && 0 < carOwners.Count)
                {
                    // Each link is resolved to a Customer through its OwnerID. A link whose
                    // customer lookup returns null adds no row, so the list can be shorter than
                    // the link count.
                    foreach (CarOwner carOwner in carOwners)
                    {
                        // Select Customer
                        using (IQueryManager<Customer> queryManager = new QueryManager<Customer>(_core, new Customer()))
                        {
                            queryManager.AddKey("ID", carOwner.OwnerID);
                            queryManager.AddCondition("ID", carOwner.OwnerID);
                            Customer customer = queryManager.Execute();

                            // Add Customer To List
                            if (null != customer)
                            {
                                this.AddCarOwnerRowItem(customer);
                            }
                        }
                    }
                }

                // Column widths are fitted to the header text after all rows are added.
                this.lvCarOwners.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Every owner row must be added here, because saving and OpenDialog both cast Tag back to
        /// Customer to read its ID.
        /// </summary>
        private void AddCarOwnerRowItem(Customer customer)
        {
            // Create item and assign value
            ListViewItem item = new ListViewItem(new string[] { customer.Name, customer.PhoneNumber });
            item.Tag = customer;

            // Add item to listView
            this.lvCarOwners.Items.Add(item);
        }

        /// <summary>
        /// Callers set DialogResult before calling this. The form is disposed after closing, so
        /// this instance cannot be shown again.
        /// </summary>
        private void CloseDialog()
        {
            // Cleare all dependent on car data
            this.ClearDialogData();

            // Close the dialog and clear all data
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Empties all six text boxes, re-enables the number box and removes every owner row,
        /// returning the form to its add-mode state.
        /// </summary>
        private void ClearDialogData()
        {
            // 
            // tbGovNumber
            // 
            this.tbGovNumber.Text = string.Empty;
            this.tbGovNumber.Enabled = true;
            // 
            // tbBrand
            // 
            this.tbBrand.Text = string.Empty;
            // 
            // tbColor
            // 
            this.tbColor.Text = string.Empty;
            // 
            // tbVINNumber
            // 
            this.tbVINNumber.Text = string.Empty;
            // 
            // tbEngineNumber
            // 
            this.tbEngineNumber.Text = string.Empty;
            // 
            // tbDescription
            // 
            this.tbDescription.Text = string.Empty;
            // 
            // lvCarOwners
            // 
            this.lvCarOwners.Items.Clear();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The database is written in three steps: the car row, then the deletion of its old owner
        /// links, then one insert per listed owner. An exception at any step propagates unchanged
        /// and the dialog stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The new object is built from the text boxes only; it is used for the write and
                // for the number lookup. _car is not overwritten with it.
                Car car = new Car()
                {
                    Number = this.tbGovNumber.Text,
                    Brand = this.tbBrand.Text,
                    Color = this.tbColor.Text,
                    VINNumber = this.tbVINNumber.Text,
                    Engine = this.tbEngineNumber.Text,
                    Description = this.tbDescription.Text,
                };

                // SAVE NEW CAR
                using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, car))
                {
                    // CALL EDIT method if Car is exists already
                    if (null != _car)
                    {
                        // Only in edit mode is the stored ID added as key and condition. For a new
                        // car no key is added, and the same field list below is written.
                        queryManager.AddKey("ID", _car.ID);
                        queryManager.AddCondition("ID", _car.ID);
                    }

                    queryManager.AddField("NUMBER", car.Number);
                    queryManager.AddField("BRAND", car.Brand);
                    queryManager.AddField("VINNUMBER", car.VINNumber);
                    queryManager.AddField("ENGINE", car.Engine);
                    queryManager.AddField("COLOR", car.Color);
                    queryManager.AddField("DESCRIPTION", car.Description);

                    // Writes all six columns every time, including empty strings from blank boxes.
                    queryManager.ExecuteNonQuery();
                }

                // Get Car object from DB
                if (null == _car)
                {
                    // A new car has no known ID after the write, so the stored row is read back by
                    // the number just entered. Its ID is then used for the owner links below.
                    _car = new Car();

                    using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, _car))
                    {
                        queryManager.AddKey("NUMBER", car.Number);
                        queryManager.AddCondition("NUMBER", car.Number);

                        _car = queryManager.Execute();
                    }
                }

                // Remove all old CarOwner's connection
                using (IQueryManager<CarOwner> queryManager = new QueryManager<CarOwner>(_core, new CarOwner()))
                {
                    // Removes all links for this car, so the list below fully replaces the
                    // previous owners. If the list is empty, the car is left with no owner links.
                    queryManager.AddKey("CARID", _car.ID);
                    queryManager.AddCondition("CARID", _car.ID);

                    queryManager.Delete();
                }

                // Reassign car owners
                if (0 < this.lvCarOwners.Items.Count)
                {
                    // Each row produces one insert carrying this car's ID and the customer ID
                    // taken from the row's Tag.
                    foreach (ListViewItem item in this.lvCarOwners.Items)
                    {
                        using (IQueryManager<CarOwner> queryManager = new QueryManager<CarOwner>(_core, new CarOwner()))
                        {
                            queryManager.AddField("CARID", _car.ID);
                            queryManager.AddField("OWNERID", ((Customer)item.Tag).ID);

                            queryManager.ExecuteNonQuery();
                        }
                    }
                }

                // Save dialog result
                this.DialogResult = DialogResult.OK;

                // Close dialog
                this.CloseDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing is written to the database on cancel. The fields are cleared and the form is
        /// disposed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Save dialog result
            this.DialogResult = DialogResult.Cancel;

            // Close dialog
            this.CloseDialog();
        }

        /// <summary>
        /// The owner list changes only when the picker returns OK. Any other result leaves the
        /// current rows as they were.
        /// </summary>
        private void btnCarOwnerCheck_Click(object sender, EventArgs e)
        {
            try
            {
                #region Select Customers

                frmCheckCustomersDialog dialog;
                if (DialogResult.OK == this.OpenDialog(_core, typeof(frmCheckCustomersDialog), this.pnlAddEditCar, out dialog))
                {
                    this.lvCarOwners.Items.Clear();

                    // Get all selected customers and add them to listView
                    if (null != dialog)
                        this.LoadItems(dialog.SelectedCustomers);
                }
                #endregion
            }
            catch (Exception)
            {
                throw;
            } 
        }

        /// <summary>
        /// The child is created from the given type, so the type needs a parameterless constructor
        /// and must implement IView. Otherwise the cast to Form fails, or the Init call
        /// dereferences null.
        /// </summary>
        private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, out frmCheckCustomersDialog dialog)
        {
            Form child = (Form)Activator.CreateInstance(type);
            (child as DORTATIA.Services.Interfaces.IView).Init(core);
            (child as DORTATIA.Services.Interfaces.IView).FormBackColor = this.pnlAddEditCar.BackColor;

            // This is null for any type other than frmCheckCustomersDialog. In that case no
            // preselection is passed and the caller skips loading.
            dialog = child as frmCheckCustomersDialog;

            // Add selected customers
            List<long> customerIDs = new List<long>();
            // The IDs of the owners currently listed are sent to the picker as its starting data.
            foreach (ListViewItem item in this.lvCarOwners.Items)
            {
                customerIDs.Add(((Customer)item.Tag).ID);
            }

            if (null != dialog)
                dialog.InitCustomersData(customerIDs);

            // The child is shown borderless and centred on the parent panel. ShowDialog blocks
            // until it closes, then it is disposed before the result is returned.
            child.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            child.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            var result = child.ShowDialog(parentPanel);
            child.Dispose();
            GC.Collect();
            return result;
        }

        /// <summary>
        /// Replaces the owner list with the given customers, skipping null entries. Each one is
        /// added through AddCarOwnerRowItem so its Tag holds the Customer.
        /// </summary>
        private void LoadItems(List<Customer> selectedCustomers)
        {
            // Clear all
            this.lvCarOwners.Items.Clear();

            // Assign all selected customers
            if (0 < selectedCustomers.Count)
            {
                foreach (Customer customer in selectedCustomers)
                {
                    if (null != customer)
                    {
                        this.AddCarOwnerRowItem(customer);
                    }
                }
            }
        }
        #endregion
    }
    #endregion
}
