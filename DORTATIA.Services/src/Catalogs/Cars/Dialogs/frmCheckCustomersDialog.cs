using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Catalogs.Cars.Dialogs
{
    /// <summary>
    /// Диалоговое окно выбора владельцев автомобиля
    /// </summary>
    public partial class frmCheckCustomersDialog : Form, IView
    {
        private ICore _core;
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
                return this.pnlCheckCustomers.BackColor;
            }
            set
            {
                this.pnlCheckCustomers.BackColor = value;
                // Only the outer border takes the form colour; the inner panel stays white.
                this.pnlBackground.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Выбранные клиенты
        /// </summary>
        public List<Customer> SelectedCustomers { get; private set; }
        /// <summary>
        /// Конструктор класса frmCheckCustomersDialog
        /// </summary>
        public frmCheckCustomersDialog()
        {
            this.InitializeComponent();
            this.SelectedCustomers = new List<Customer>();
        }
        /// <summary>
        /// Инициализирует диалоговое окно передавая ему необходимые сервисы
        /// </summary>
        /// <param name="core">Интерфейс ядра приложения</param>
        public void Init(ICore core)
        {
            this._core = core;
        }
        /// <summary>
        /// Инициализация таблицы клиентов
        /// </summary>
        /// <param name="checkedIds">Идентификаторы ранее выбранных клиентов</param>
        public void InitCustomersData(List<long> checkedIds)
        {
            this.ClearDialogData();
            this.SelectedCustomers.Clear();

            // The CUSTOMERS table has no DELETED column, so every customer row is listed.
            using (IQueryManager<Customer> manager = new QueryManager<Customer>(this._core, new Customer()))
            {
                List<Customer> returnedCustomers = manager.ExecuteList();
                if (returnedCustomers != null)
                {
                    foreach (Customer customer in returnedCustomers)
                    {
                        this.AddCustomerRowItem(customer, checkedIds != null && checkedIds.Contains(customer.ID));
                    }
                }
            }

            this.lvCustomers.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        /// <summary>
        /// Добавить элемент списка клиентов
        /// </summary>
        /// <param name="customer">Клиент</param>
        /// <param name="isChecked">Признак наличия выбора в позиции</param>
        private void AddCustomerRowItem(Customer customer, bool isChecked)
        {
            ListViewItem item = new ListViewItem(new string[] { string.Empty, customer.Name, customer.PhoneNumber });
            item.Tag = customer;
            item.Checked = isChecked;

            this.lvCustomers.Items.Add(item);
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
            // Callers read SelectedCustomers, which survives disposal, and not the list items.
            this.ClearDialogData();
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Очистка данных диалога
        /// </summary>
        private void ClearDialogData()
        {
            this.lvCustomers.Items.Clear();
        }
        /// <summary>
        /// Принять и закрыть
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.SelectedCustomers.Clear();
            foreach (ListViewItem item in this.lvCustomers.Items)
            {
                if (item.Checked)
                {
                    this.SelectedCustomers.Add((Customer)item.Tag);
                }
            }

            this.DialogResult = DialogResult.OK;
            this.CloseDialog();
        }
        /// <summary>
        /// Отменить выбор и закрыть
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On cancel the caller gets an empty selection, not the pre-checked input.
            this.SelectedCustomers.Clear();

            this.DialogResult = DialogResult.Cancel;
            this.CloseDialog();
        }
    }
}
