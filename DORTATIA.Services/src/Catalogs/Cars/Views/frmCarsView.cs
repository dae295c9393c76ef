/*
 * Lists cars in a details list view, one row per car with its number, brand, color, VIN, engine
 * and a comma-joined list of owner names, and lets the user add, edit, remove and search them.
 * Init must run first: it stores the core, builds the permission service and loads every car, and
 * InitOperationButtons reads that permission service. Add, edit and remove requests come from the
 * operation buttons, the context menu or a double-click and go through AddCar, EditCar and
 * RemoveCar. Each row keeps its Car object in Tag, which editing and removal read back; after a
 * successful change the list is reloaded unfiltered.
 */
namespace DORTATIA.Services.Catalogs.Cars.Views
{
    using Base.Enums;
    using Dialogs;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DORTATIA.Common.Interfaces;
    using DORTATIA.DataLayer.Databases.SQLite;
    using DORTATIA.DataLayer.Interfaces;
    using DORTATIA.DataLayer.Model;
    using Interfaces;
    using Properties;
    using IView = Interfaces.IView;
    using OperationService;

    public partial class frmCarsView : Form, IView
    {
        #region Variables

        #region Private

        /// <summary>
        /// Set only by Init and passed to every query manager and to each dialog, so nothing here
        /// works before Init.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// Only stored here; OpenDialog copies it to each dialog's FormBackColor, and the form's
        /// own BackColor is not changed by it.
        /// </summary>
        private Color _backColor;
        /// <summary>
        /// Created in Init; InitOperationButtons and the double-click handler call it, so both
        /// depend on Init having run.
        /// </summary>
        private IPermissionService _permissionService;

        #endregion

        #endregion

        #region Properties

        #region Public

        public Color FormBackColor { get => _backColor; set => _backColor = value; }

        #endregion

        #endregion

        #region Ctor

        public frmCarsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        public event Base.Delegates.UIEventHandler UIEvent;

        #endregion

        #region Functions

        #region Public

        /// <summary>
        /// The core is stored before the permission service is built and before LoadItems runs,
        /// because both of those use it.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;

            _permissionService = new PermissionService(_core);

            LoadItems();
        }

        /// <summary>
        /// A button is created only for each permitted operation, all in column 1 of the panel,
        /// starting at row 1; the row index advances only when a button is added, so permitted
        /// buttons stack without gaps. For example, with Add denied and Edit and Remove allowed,
        /// Edit goes in row 1 and Remove in row 2.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            int index = 1;

            // Add
            if (_permissionService.Validate(PermissionTypes.Add))
            {
                Button btnAdd = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Plus_1904677,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Add",
                    Size = new System.Drawing.Size(100, 60),
                    Text = "Добавить",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btnAdd.Click += new EventHandler(BtnAdd_Click);
                operationPanel.Controls.Add(btnAdd, 1, index++);
            }

            // Edit
            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                Button btnEdit = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Menu_1904665,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Edit",
                    Size = new System.Drawing.Size(100, 60),
                    Text = "Редактировать",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btnEdit.Click += new EventHandler(BtnEdit_Click);
                operationPanel.Controls.Add(btnEdit, 1, index++);
            }

            // Remove
            if (_permissionService.Validate(PermissionTypes.Remove))
            {
                Button btnRemove = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Minus_1904666,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Remove",
                    Size = new System.Drawing.Size(100, 60),
                    Text = "Удалить",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btnRemove.Click += new EventHandler(BtnRemove_Click);
                operationPanel.Controls.Add(btnRemove, 1, index++);
            }

            // config context menu
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.Add);
            // The context menu items stay visible but are enabled by the same permission checks as
            // the buttons.
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.Edit);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.Remove);
        }

        #endregion

        #region Private

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddCar();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            EditCar();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            RemoveCar();
        }

        #region Car

        /// <summary>
        /// Returns false with an information message when no row is selected. Because MultiSelect
        /// is off, index 0 is the only selected row. A row without a Tag throws, because EditCar,
        /// RemoveCar and OpenDialog all cast that Tag to Car.
        /// </summary>
        private bool CheckSelectedItem()
        {
            if (lvCars.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите автомобиль из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (lvCars.SelectedItems[0].Tag == null)
            {
                throw new ArgumentException("There are no Tag in the selected item of the Cars list view!");
            }

            return true;
        }

        /// <summary>
        /// Opens the add/edit dialog in add mode and reloads the full list only when the dialog
        /// returns OK; cancelling leaves the list as it is.
        /// </summary>
        private void AddCar()
        {
            try
            {
                if (OpenDialog(_core, typeof(frmAddEditCarDialog), pnlCars, false) == DialogResult.OK)
                {
                    lvCars.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The selection check must come first, because OpenDialog in edit mode reads the Tag of
        /// the first selected row.
        /// </summary>
        private void EditCar()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                if (OpenDialog(_core, typeof(frmAddEditCarDialog), pnlCars, true) == DialogResult.OK)
                {
                    lvCars.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Asks for confirmation using the car number, deletes the car by ID, reloads the list, and
        /// then deletes the owner links whose CARID equals that ID. Answering anything but Yes
        /// returns before any query runs.
        /// </summary>
        private void RemoveCar()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                // The Tag is known to be non-null from CheckSelectedItem, and AddRowItem sets it
                // only to a Car.
                Car car = (Car)lvCars.SelectedItems[0].Tag;

                if (MessageBox.Show(string.Format(
                    "Вы уверены, что хотите удалить автомобиль '{0}'?",
                    car.Number),
                    "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // The list is reloaded inside this block, so it is refreshed before the car's
                // owner links are deleted below.
                using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, new Car()))
                {
                    queryManager.AddKey("ID", car.ID);
                    queryManager.AddCondition("ID", car.ID);
                    queryManager.Delete();

                    lvCars.Items.Clear();
                    LoadItems();
                }

                // Owner links are matched by CARID, so every link of the removed car is targeted,
                // whichever owner it points to.
                using (IQueryManager<CarOwner> queryManager = new QueryManager<CarOwner>(_core, new CarOwner()))
                {
                    queryManager.AddKey("CARID", car.ID);
                    queryManager.AddCondition("CARID", car.ID);
                    queryManager.Delete();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Creates the dialog from a type by reflection. The type must be a Form that implements
        /// IView, otherwise the `as` casts give null and view.Init throws a NullReferenceException.
        /// The dialog is initialised with the core and the back color, shown modally without a
        /// border and centred on the given panel, then disposed, and its result is returned.
        /// </summary>
        private DialogResult OpenDialog(ICore core, System.Type type, Panel parentPanel, bool isEdit)
        {
            // Init a dialog
            Form dialog = Activator.CreateInstance(type) as Form;

            IView view = dialog as IView;
            view.Init(core);
            view.FormBackColor = _backColor;

            // Null for any other dialog type; the null-conditional calls below then skip the car
            // data setup.
            frmAddEditCarDialog carDialog = dialog as frmAddEditCarDialog;

            // New Data
            if (!isEdit)
            {
                carDialog?.InitNewCarData();
            }
            else
            {
                // Edit mode reads the first selected row's Tag, so callers must have run
                // CheckSelectedItem first.
                carDialog?.InitEditCarData((Car)lvCars.SelectedItems[0].Tag);
            }

            dialog.FormBorderStyle = FormBorderStyle.None;
            dialog.StartPosition = FormStartPosition.CenterParent;
            // Blocks until the dialog closes; the dialog is disposed only after this returns.
            DialogResult dialogResult = dialog.ShowDialog(parentPanel);
            dialog.Dispose();
            GC.Collect();
            return dialogResult;
        }

        /// <summary>
        /// Always searches with index 0, which lists every car. Any filter from the search box is
        /// therefore dropped after an add, edit or remove.
        /// </summary>
        private void LoadItems()
        {
            Search(0);
        }

        /// <summary>
        /// Builds the owner column from the car's owner links with DELETED equal to 0, looking up
        /// each linked customer by ID and skipping customers that are not found. This costs one
        /// query for the links plus one per link, for every row.
        /// </summary>
        private void AddRowItem(Car car)
        {
            string carOwner = string.Empty;
            using (IQueryManager<CarOwner> queryManager = new QueryManager<CarOwner>(_core, new CarOwner()))
            {
                queryManager.AddCondition("CARID", car.ID);
                queryManager.AddCondition("DELETED", 0);

                List<CarOwner> carOwners = queryManager.ExecuteList();
                if (carOwners != null)
                {
                    foreach (CarOwner owner in carOwners)
                    {
                        using (IQueryManager<Customer> queryManagerCustomer = new QueryManager<Customer>(_core, new Customer()))
                        {
                            queryManagerCustomer.AddCondition("ID", owner.OwnerID);

                            Customer customer = queryManagerCustomer.Execute();
                            if (customer != null)
                            {
                                carOwner = carOwner + customer.Name + ", ";
                            }
                        }
                    }
                }
            }

            // Names are joined with a trailing separator, so it is cut off here; owners "A" and
            // "B" give "A, B, ", which becomes "A, B". With no owners the string stays empty.
            if (carOwner.EndsWith(", "))
            {
                carOwner = carOwner.Remove(carOwner.Length - 2);
            }

            // The order of the values must match the column headers: number, brand, color, VIN,
            // engine, owner.
            ListViewItem carRow = new ListViewItem(new string[] {
                car.Number, car.Brand, car.Color, car.VINNumber, car.Engine, carOwner });

            // Setup a Tag value
            carRow.Tag = car;

            lvCars.Items.Add(carRow);
        }

        /// <summary>
        /// With nothing chosen the blank first item (index 0) is selected, which lists all cars.
        /// The indexes follow the combo items in order: blank, government number, brand, owner.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            if (cbSearchItems.SelectedIndex < 0)
            {
                cbSearchItems.SelectedIndex = 0;
            }

            Search(cbSearchItems.SelectedIndex);
        }

        /// <summary>
        /// Clears the list, fills `cars` using the query chosen by id, and adds one row per car. An
        /// id outside 0–3 matches no case, so the list ends up empty. With empty search text, cases
        /// 1 and 2 add no condition and list all cars.
        /// </summary>
        private void Search(int id)
        {
            try
            {
                lvCars.Items.Clear();

                List<Car> cars = new List<Car>();

                switch (id)
                {
                    case 0:
                        using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, new Car()))
                        {
                            cars = queryManager.ExecuteList();
                        }
                        break;

                    case 1:
                        using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, new Car()))
                        {
                            if (!string.IsNullOrEmpty(tbSearchValue.Text))
                            {
                                queryManager.AddCondition("NUMBER", tbSearchValue.Text);
                            }
                            cars = queryManager.ExecuteList();
                        }
                        break;

                    case 2:
                        using (IQueryManager<Car> queryManager = new QueryManager<Car>(_core, new Car()))
                        {
                            if (!string.IsNullOrEmpty(tbSearchValue.Text))
                            {
                                queryManager.AddCondition("BRAND", tbSearchValue.Text);
                            }
                            cars = queryManager.ExecuteList();
                        }
                        break;

                    // An empty search text adds no condition, so the cars of every customer are
                    // listed; several customers sharing the name all have their cars listed, each
                    // car once.
                    case 3:
                        using (IQueryManager<Customer> queryManager = new QueryManager<Customer>(_core, new Customer()))
                        {
                            if (!string.IsNullOrEmpty(tbSearchValue.Text))
                            {
                                queryManager.AddCondition("NAME", tbSearchValue.Text);
                            }
                            // A null customer result is replaced by an empty list, so the loop
                            // simply does nothing.
                            foreach (Customer customer in queryManager.ExecuteList() ?? new List<Customer>())
                            {
                                using (IQueryManager<CarOwner> queryManagerCarOwner = new QueryManager<CarOwner>(_core, new CarOwner()))
                                {
                                    // As in AddRowItem, owner links marked deleted are skipped.
                                    queryManagerCarOwner.AddCondition("OWNERID", customer.ID);
                                    queryManagerCarOwner.AddCondition("DELETED", 0);

                                    List<CarOwner> carOwners = queryManagerCarOwner.ExecuteList();
                                    if (carOwners != null)
                                    {
                                        foreach (CarOwner owner in carOwners)
                                        {
                                            using (IQueryManager<Car> queryManagerCar = new QueryManager<Car>(_core, new Car()))
                                            {
                                                queryManagerCar.AddCondition("ID", owner.CarID);

                                                Car car = queryManagerCar.Execute();
                                                // A car owned by two matching customers is added
                                                // only once, checked by ID.
                                                if (car != null && !cars.Exists(c => c.ID == car.ID))
                                                {
                                                    cars.Add(car);
                                                }
                                            }
                                        }
                                    }
                                }
                                
                            }                            
                        }
                        break;
                }

                // ExecuteList in cases 0–2 may return null, and in that case no rows are added.
                if (cars != null)
                {
                    foreach (Car car in cars)
                    {
                        AddRowItem(car);
                    }
                }

                // Column widths are recalculated after every load, so they follow the current rows
                // and headers.
                lvCars.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            AddCar();
        }

        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditCar();
        }

        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemoveCar();
        }

        /// <summary>
        /// A double-click with no selected row does nothing. Without Edit permission it also does
        /// nothing, and no message is shown.
        /// </summary>
        private void LvCars_DoubleClick(object sender, EventArgs e)
        {
            //Check a selected item
            if (lvCars.SelectedItems.Count < 1)
            {
                return;
            }

            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                EditCar();
                return;
            }
        }

        #endregion

        #endregion
    }
}
