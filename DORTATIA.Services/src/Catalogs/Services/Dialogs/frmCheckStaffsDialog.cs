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

namespace DORTATIA.Services.Catalogs.Services.Dialogs
{
    /// <summary>
    /// Диалоговое окно выбора исполнителей услуги
    /// </summary>
    public partial class frmCheckStaffsDialog : Form, IView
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
                return this.pnlCheckStaffs.BackColor;
            }
            set
            {
                this.pnlCheckStaffs.BackColor = value;
                // Only the outer border takes the form colour; the inner panel stays white.
                this.pnlBackground.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Выбранные исполнители
        /// </summary>
        public List<Staff> SelectedStaffs { get; private set; }
        /// <summary>
        /// Конструктор класса frmCheckStaffsDialog
        /// </summary>
        public frmCheckStaffsDialog()
        {
            this.InitializeComponent();
            this.SelectedStaffs = new List<Staff>();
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
        /// Инициализация таблицы исполнителей
        /// </summary>
        /// <param name="checkedIds">Идентификаторы ранее выбранных исполнителей</param>
        public void InitStaffsData(List<long> checkedIds)
        {
            this.ClearDialogData();
            this.SelectedStaffs.Clear();

            using (IQueryManager<Staff> manager = new QueryManager<Staff>(this._core, new Staff()))
            {
                // Only staff not marked as deleted are offered.
                manager.AddCondition("DELETED", 0);

                List<Staff> returnedStaffs = manager.ExecuteList();
                if (returnedStaffs != null)
                {
                    foreach (Staff staff in returnedStaffs)
                    {
                        this.AddStaffRowItem(staff, checkedIds != null && checkedIds.Contains(staff.ID));
                    }
                }
            }

            this.lvStaffs.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        /// <summary>
        /// Добавить элемент списка исполнителей
        /// </summary>
        /// <param name="staff">Исполнитель</param>
        /// <param name="isChecked">Признак наличия выбора в позиции</param>
        private void AddStaffRowItem(Staff staff, bool isChecked)
        {
            ListViewItem item = new ListViewItem(new string[] { string.Empty, staff.FullName, staff.PhoneNumber });
            item.Tag = staff;
            item.Checked = isChecked;

            this.lvStaffs.Items.Add(item);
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
            // Callers read SelectedStaffs, which survives disposal, and not the list items.
            this.ClearDialogData();
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Очистка данных диалога
        /// </summary>
        private void ClearDialogData()
        {
            this.lvStaffs.Items.Clear();
        }
        /// <summary>
        /// Принять и закрыть
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.SelectedStaffs.Clear();
            foreach (ListViewItem item in this.lvStaffs.Items)
            {
                if (item.Checked)
                {
                    this.SelectedStaffs.Add((Staff)item.Tag);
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
            this.SelectedStaffs.Clear();

            this.DialogResult = DialogResult.Cancel;
            this.CloseDialog();
        }
    }
}
