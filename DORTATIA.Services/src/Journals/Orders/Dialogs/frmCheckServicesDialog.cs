using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    /// <summary>
    /// Диалоговое окно выбора услуг и исполнителей
    /// </summary>
    public partial class frmCheckServicesDialog : Form, IView
    {
        private ICore _core;
        private Dictionary<long, Dictionary<Staff, bool>> _servicesStaffs;
        private bool _isStaffChecking;
        private bool _isItemsLoading;
        private long _staffsServiceID;
        /// <summary>
        /// Событие проброса действия с интерфеса
        /// </summary>
        public event UIEventHandler UIEvent;
        /// <summary>
        /// Цвет фона формы
        /// </summary>
        public Color FormBackColor
        {
            get
            {
                return this.pnlCheckServices.BackColor;
            }
            set
            {
                this.pnlCheckServices.BackColor = value;
                // The inner panel stays white whatever colour is passed, so only the outer border
                // takes the form colour.
                this.pnlBackground.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Выбранные услуги с их исполнителями
        /// </summary>
        public Dictionary<Service, List<Staff>> SelectedServices { get; private set; }
        /// <summary>
        /// Конструктор класса frmCheckServicesDialog
        /// </summary>
        public frmCheckServicesDialog()
        {
            this.InitializeComponent();
            this.SelectedServices = new Dictionary<Service, List<Staff>>();
        }
        /// <summary>
        /// Инициализирует диалоговое окно передавая ему необходимые сервисы
        /// </summary>
        /// <param name="core">Интерфейс ядра приложения</param>
        public void Init(ICore core)
        {
            this._core = core;

            this._isStaffChecking = false;
            this._isItemsLoading = false;
        }
        /// <summary>
        /// Инициализация таблицы услуг
        /// </summary>
        /// <param name="serviceStaffIDs">Ранее выбранные услуги и их исполнители</param>
        public void InitServicesData(Dictionary<long, List<long>> serviceStaffIDs)
        {
            // Reloading clears both the service rows and any earlier result, so a reused dialog
            // never mixes old rows with new ones.
            this.ClearDialogData();
            this.SelectedServices.Clear();

            this._servicesStaffs = new Dictionary<long, Dictionary<Staff, bool>>();

            try
            {
                using (IQueryManager<Service> manager = new QueryManager<Service>(this._core, new Service()))
                {
                    List<Service> returnedServices = manager.ExecuteList();
                    if (returnedServices != null)
                    {
                        foreach (Service service in returnedServices)
                        {
                            // A removed service is offered only to an order that already holds it,
                            // so confirming the choice keeps it there.
                            if (service.Deleted && !serviceStaffIDs.ContainsKey(service.ID))
                            {
                                continue;
                            }

                            this.AddServiceRowItem(service);

                            // Staff are loaded for every service up front, one query per service
                            // and one per staff link. The dialog then switches between services
                            // from memory alone.
                            using (IQueryManager<ServiceStaff> staffsManager = 
                                new QueryManager<ServiceStaff>(this._core, new ServiceStaff()))
                            {
                                staffsManager.AddCondition("SERVICEID", service.ID);
                                List<ServiceStaff> returnedStaffs = staffsManager.ExecuteList();
                                if (returnedStaffs != null)
                                {
                                    Dictionary<Staff, bool> staffChecks = new Dictionary<Staff, bool>();
                                    foreach (ServiceStaff serviceStaff in returnedStaffs)
                                    {
                                        using (IQueryManager<Staff> staffManager =
                                            new QueryManager<Staff>(this._core, new Staff()))
                                        {
                                            staffManager.AddCondition("ID", serviceStaff.StaffID);
                                            Staff staff = staffManager.Execute();
                                            if (staff != null)
                                            {
                                                bool isChecked = false;
                                                // A staff member is pre-checked only when the
                                                // service was chosen before and its previous list
                                                // holds this staff ID. serviceStaffIDs must not be
                                                // null.
                                                if (serviceStaffIDs.ContainsKey(service.ID))
                                                {
                                                    isChecked = serviceStaffIDs[service.ID].Contains(staff.ID);
                                                }

                                                // Staff is a dictionary key. If two links resolve to
                                                // equal Staff objects, Add throws and aborts
                                                // loading. A removed staff member is offered only
                                                // where the order already holds them.
                                                if (!staff.Deleted || isChecked)
                                                {
                                                    staffChecks.Add(staff, isChecked);
                                                }
                                            }
                                        }
                                    }

                                    // Every service gets an entry here whenever its staff query
                                    // returns a list, even an empty one. btnSave_Click and
                                    // UpdateStaffsListView depend on that entry.
                                    this._servicesStaffs.Add(service.ID, staffChecks);
                                }
                            }
                        }
                    }
                }

                if (this.lvServices.Items.Count > 0 && 
                    this.lvServices.SelectedItems.Count > 0)
                {
                    Service service = (Service)this.lvServices.SelectedItems[0].Tag;
                    this.UpdateStaffsListView(service.ID);
                }

                // Only services that appear among the previous choices start checked. The staff
                // ticks for each service come from the cache built above.
                foreach (ListViewItem item in this.lvServices.Items)
                {
                    if (serviceStaffIDs.ContainsKey(((Service)item.Tag).ID))
                    {
                        item.Checked = true;
                    }
                }

                this.lvServices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Обновить список исполнителей
        /// </summary>
        /// <param name="serviceID">Идентификатор услуги</param>
        private void UpdateStaffsListView(long serviceID)
        {
            // Loading raises ItemChecked for each pre-checked row, and this flag keeps those
            // events from being taken as user edits.
            this._isItemsLoading = true;

            this.lvStaffs.Items.Clear();
            this._staffsServiceID = serviceID;

            // This throws KeyNotFoundException for a service whose staff query returned null,
            // because no entry was added for it in InitServicesData.
            Dictionary<Staff, bool> staffChecks = this._servicesStaffs[serviceID];
            foreach (KeyValuePair<Staff, bool> item in staffChecks)
            {
                this.AddStaffRowItem(item.Key, item.Value);
            }

            this._isItemsLoading = false;
        }
        /// <summary>
        /// Добавить элемент списка исполнителей
        /// </summary>
        /// <param name="staff">Исполнитель</param>
        /// <param name="isChecked">Признак наличия выбора в позиции</param>
        private void AddStaffRowItem(Staff staff, bool isChecked)
        {
            ListViewItem item = new ListViewItem(new string[] { string.Empty, staff.FullName });
            item.Tag = staff;
            item.Checked = isChecked;

            this.lvStaffs.Items.Add(item);
        }
        /// <summary>
        /// Добавить элемент списка услуг
        /// </summary>
        /// <param name="service">Услуга</param>
        private void AddServiceRowItem(Service service)
        {
            ListViewItem item = new ListViewItem(new string[] { string.Empty, service.Name, service.Price.ToString() });
            item.Tag = service;

            this.lvServices.Items.Add(item);
        }
        /// <summary>
        /// Инициализация кнопки перехода к более сложной форме поиска (в данном случае не используется)
        /// </summary>
        /// <param name="operationPanel">Базовая кнопка перехода</param>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }
        /// <summary>
        /// Закрытие формы
        /// </summary>
        private void CloseDialog()
        {
            // The list is cleared before Close and Dispose. Callers read SelectedServices, which
            // survives disposal, and not the list items.
            this.ClearDialogData();
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Очистка данных диалога
        /// </summary>
        private void ClearDialogData()
        {
            this.lvServices.Items.Clear();
        }
        /// <summary>
        /// Принять и закрыть
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The result is rebuilt from scratch on every confirm. A checked service with no
                // ticked staff still appears, with an empty list.
                this.SelectedServices.Clear();
                foreach (ListViewItem item in this.lvServices.Items)
                {
                    if (item.Checked)
                    {
                        Service service = (Service)item.Tag;

                        List<Staff> staffs = new List<Staff>();
                        // The staff ticks for unchecked services are kept in the cache but left
                        // out of the result.
                        Dictionary<Staff, bool> staffChecks = this._servicesStaffs[service.ID];
                        foreach (KeyValuePair<Staff, bool> pair in staffChecks)
                        {
                            if (pair.Value)
                            {
                                staffs.Add(pair.Key);
                            }
                        }

                        this.SelectedServices.Add(service, staffs);
                    }
                }

                this.DialogResult = DialogResult.OK;
                this.CloseDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Отменить выбор и закрыть
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On cancel the caller gets an empty selection, not the pre-checked input.
            this.SelectedServices.Clear();

            this.DialogResult = DialogResult.Cancel;
            this.CloseDialog();
        }
        /// <summary>
        /// Выбран элемент таблицы
        /// </summary>
        private void LvServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvServices.Items.Count > 0 && 
                this.lvServices.SelectedItems.Count > 0)
            {
                Service service = (Service)this.lvServices.SelectedItems[0].Tag;
                this.UpdateStaffsListView(service.ID);
            }
        }
        /// <summary>
        /// Выбран чек-бокс сотрудника
        /// </summary>
        private void LvStaffs_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // ItemCheck sets _isStaffChecking before WinForms raises ItemChecked, so only a user
            // click passes this guard. Programmatic checks made while UpdateStaffsListView fills
            // the list are ignored through _isItemsLoading, so they never overwrite the cached
            // state.
            if (!this._isStaffChecking || this._isItemsLoading)
            {
                return;
            }

            try
            {
                // The tick belongs to the service whose staff the list shows, even when no service
                // row is selected any more.
                Service service = this.lvServices.Items.Cast<ListViewItem>()
                    .Select(i => (Service)i.Tag).FirstOrDefault(s => s.ID == this._staffsServiceID);
                if (service == null)
                {
                    return;
                }

                Dictionary<Staff, bool> staffChecks = this._servicesStaffs[service.ID];
                if (staffChecks == null)
                {
                    return;
                }

                // The whole dictionary for the selected service is rebuilt from the visible staff
                // rows. This keeps it in step with lvStaffs only because that list always shows
                // the staff of the selected service.
                Dictionary<Staff, bool> newItems = new Dictionary<Staff, bool>();

                foreach (ListViewItem item in this.lvStaffs.Items)
                {
                    newItems.Add((Staff)item.Tag, item.Checked);
                }

                this._servicesStaffs[service.ID] = newItems;
            }
            catch
            {
            }

            // The flag is reset after every handled user click, so the next click must pass
            // through ItemCheck again before its state is recorded.
            this._isStaffChecking = false;
        }
        /// <summary>
        /// Изменен чек-бокс сотрудника
        /// </summary>
        private void LvStaffs_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this._isStaffChecking = true;
        }
    }
}
