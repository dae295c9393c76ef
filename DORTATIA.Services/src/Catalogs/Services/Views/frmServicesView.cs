/*
 * Shows the services not marked deleted in a list and lets the user add, edit, remove and report
 * on them. Init must run first: it stores the core and creates the permission and report services.
 * It also fills the list, which InitOperationButtons and the handlers then depend on. Side buttons
 * and context-menu items both lead to the same AddService, EditService, RemoveService and
 * ReportService methods. After a dialog returns OK, or after a removal, the list is cleared and
 * reloaded from the database. ReportService runs its own query for non-deleted services and passes
 * the result to the report service, which writes and opens an Excel file.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Catalogs.Services.Dialogs;
using DORTATIA.Services.Catalogs.Services.Reports;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.Properties;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.OperationService;

namespace DORTATIA.Services.Catalogs.Services.Views
{
    public partial class frmServicesView : Form, IView
    {
        #region Events
        public event UIEventHandler UIEvent;
        #endregion

        #region Props
        /// <summary>
        /// This color is handed on to dialogs opened through OpenDialog; the setter only stores it.
        /// </summary>
        public Color FormBackColor
        {
            get
            {
                return _backColor;
            }
            set 
            {
                _backColor = value;
            }
        }
        #endregion

        #region Private fields
        /// <summary>
        /// This is set in Init and shared by the permission checks, every QueryManager and the
        /// dialogs.
        /// </summary>
        private ICore _core;
        private Color _backColor;
        private IPermissionService _permissionService;
        private IReportService<Service> _reportService;
        /// <summary>
        /// This is the name without its extension; the report service adds .xlsx and replaces any
        /// earlier file with that name.
        /// </summary>
        private string _reportFileName;
        #endregion

        #region Constructors
        public frmServicesView()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Must be called before InitOperationButtons, which reads _permissionService. It loads the
        /// list straight away.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;
            _permissionService = new PermissionService(_core);
            _reportService = new ServiceReport<Service>();
            _reportFileName = "ServiceReport";

            LoadItems();
        }

        /// <summary>
        /// Buttons are stacked in column 1 of the host panel, starting at row 1. The row number
        /// only advances when a button is added, so denied permissions leave no gaps. For example,
        /// if only Edit is allowed, Edit goes in row 1 and Report in row 2.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            int row = 1;

            //добавить
            if (_permissionService.Validate(PermissionTypes.Add))
            {
                Button newBtn = new Button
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

                newBtn.Click += new EventHandler(BtnAdd_Click);
                operationPanel.Controls.Add(newBtn, 1, row);
                row++;
            }

            //изменить
            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                Button newBtn = new Button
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

                newBtn.Click += new EventHandler(BtnEdit_Click);
                operationPanel.Controls.Add(newBtn, 1, row);
                row++;
            }

            //удалить
            if (_permissionService.Validate(PermissionTypes.Remove))
            {
                Button newBtn = new Button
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

                newBtn.Click += new EventHandler(BtnRemove_Click);
                operationPanel.Controls.Add(newBtn, 1, row);
                row++;
            }

            //отчёт
            {
                // The report button is added without any permission check.
                Button newBtn = new Button
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Upload_1904676,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Report",
                    Size = new System.Drawing.Size(100, 60),
                    Text = "Отчёт",
                    TextAlign = ContentAlignment.BottomCenter
                };

                newBtn.Click += new EventHandler(BtnReport_Click);
                operationPanel.Controls.Add(newBtn, 1, row);
                row++;
            }

            //контекстное меню
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.Add);
            // Context-menu items use the same permission checks as the buttons; the report item is
            // not touched here.
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.Edit);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.Remove);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddService();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            EditService();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            RemoveService();
        }

        private void BtnReport_Click(object sender, EventArgs e)
        {
            ReportService();
        }

        /// <summary>
        /// If nothing is selected, shows a message and returns false. If the selected item has no
        /// Tag, it throws, because edit and remove read the Service from Tag. MultiSelect is off,
        /// so index 0 is the only selection.
        /// </summary>
        private bool CheckSelectedItem()
        {
            if (lvServices.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите услугу из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (lvServices.SelectedItems[0].Tag == null)
            {
                throw new ArgumentException($"There are no Tag in the selected item of the Services list view!");
            }

            return true;
        }
        #endregion

        #region Private methods
        private void AddService()
        {
            try
            {               
                // false opens the dialog in add mode. The list is cleared before reloading because
                // LoadItems only appends.
                if (OpenDialog(_core, typeof(frmAddEditServiceDialog), pnlServices, false) == DialogResult.OK)
                {
                    lvServices.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void EditService()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                // The selection is checked first because OpenDialog reads SelectedItems[0].Tag in
                // edit mode.
                if (OpenDialog(_core, typeof(frmAddEditServiceDialog), pnlServices, true) == DialogResult.OK)
                {
                    lvServices.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void RemoveService()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                Service currentService = (Service)lvServices.SelectedItems[0].Tag;

                if (MessageBox.Show($"Вы уверены, что хотите удалить услугу '{currentService.Name}'?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // Removal is a soft delete: the row with this ID gets DELETED = 1, so the DELETED
                // = 0 filters in LoadItems and ReportService leave it out.
                using (IQueryManager<Service> qm = new QueryManager<Service>(_core, new Service()))
                {
                    qm.AddKey("ID", currentService.ID);
                    qm.AddCondition("ID", currentService.ID);
                    qm.AddField("DELETED", 1);
                    qm.ExecuteNonQuery();

                    lvServices.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ReportService()
        {
            try
                {
                using (IQueryManager<Service> qm = new QueryManager<Service>(_core, new Service()))
                {
                    // The report reads fresh data with the same filter as LoadItems rather than
                    // using the list view rows.
                    qm.AddCondition("DELETED", 0);
                    List<Service> services = qm.ExecuteList();

                    if (services != null)
                    {
                        // true makes the report service open the file after saving it.
                        _reportService.PrepareReport(_reportFileName, services, true);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The type must be a Form that implements IView. Service data is set up only if the form
        /// is a frmAddEditServiceDialog: new data in add mode, the selected Service in edit mode.
        /// The dialog opens without a border, centred over the panel, and is disposed before its
        /// result is returned.
        /// </summary>
        private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, bool isEdit)
        {
            Form form = (Form)Activator.CreateInstance(type);
            IView view = form as IView;
            view.Init(core);
            view.FormBackColor = _backColor;

            frmAddEditServiceDialog addEditServiceForm = form as frmAddEditServiceDialog;
            if (!isEdit)
            {
                addEditServiceForm?.InitNewServiceData();
            }
            else
            {
                addEditServiceForm?.InitEditServiceData((Service)lvServices.SelectedItems[0].Tag);
            }

            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = form.ShowDialog(parentPanel);
            form.Dispose();
            GC.Collect();

            return result;
        }

        /// <summary>
        /// Adds rows without clearing, so callers clear first. After filling, columns are sized to
        /// fit their header text.
        /// </summary>
        private void LoadItems()
        {
            try
            {
                using (IQueryManager<Service> qm = new QueryManager<Service>(_core, new Service()))
                {
                    qm.AddCondition("DELETED", 0);
                    List<Service> services = qm.ExecuteList();

                    if (services != null)
                    {
                        foreach (var currentService in services)
                        {
                            AddRowItem(currentService);
                        }
                    }
                }

                lvServices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Example: Price 99.999 and NDSPercent 20 give a VAT of 19.9998, rounded to 20.00, and a
        /// sum of 100.00 + 20.00 = 120.00. The Price column still shows 99.999.
        /// </summary>
        private void AddRowItem(Service service)
        {
            decimal ndsAmount = service.Price * (service.NDSPercent / 100);
            ndsAmount = Math.Round(ndsAmount, 2, MidpointRounding.ToEven);
            decimal sumValue = Math.Round(service.Price, 2, MidpointRounding.ToEven) + ndsAmount;

            // Duration fields are not zero-padded, so 01:05:00 appears as 1:5:0.
            ListViewItem item = new ListViewItem(new string[] {
                service.Name,
                service.Price.ToString(),
                service.NDSPercent.ToString(),
                ndsAmount.ToString(),
                sumValue.ToString(),
                service.StaffSalary.ToString(),
                $"{service.Duration.Hour.ToString()}:{service.Duration.Minute.ToString()}:{service.Duration.Second.ToString()}"});

            // The Service is kept in Tag so that edit, remove and OpenDialog can get it back from
            // the selected row.
            item.Tag = service;
            lvServices.Items.Add(item);
        }

        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            AddService();
        }

        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditService();
        }

        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemoveService();
        }

        private void TsmiReport_Click(object sender, EventArgs e)
        {
            ReportService();
        }

        /// <summary>
        /// A double-click edits only when the Edit permission is granted. With nothing selected it
        /// returns silently, unlike the menu path, which shows a message.
        /// </summary>
        private void LvServices_DoubleClick(object sender, EventArgs e)
        {
            if (lvServices.SelectedItems.Count < 1)
            {
                return;
            }

            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                EditService();
            }
        }
        #endregion
    }
}
