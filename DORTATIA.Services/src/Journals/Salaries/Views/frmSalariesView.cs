/*
 * Shows salary payments in a list with a search panel, and lets the user add, edit, remove and
 * report on them. Init must run first. It stores the core, builds the permission and report
 * services, and fills the list through LoadItems, which resets the date range and calls Search.
 * InitOperationButtons then adds the side buttons that the user's permissions allow. Those
 * buttons, the context menu and a double click all lead to the same AddSalary, EditSalary,
 * RemoveSalary and ReportSalary methods. Each list row carries its SalaryPayment in Tag, which the
 * edit, remove and report paths read back, and every change reloads the whole list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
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
using DORTATIA.Services.Journals.Salaries.Dialogs;
using DORTATIA.Services.Journals.Salaries.Reports;
using DORTATIA.Services.OperationService;
using DORTATIA.Services.Properties;

namespace DORTATIA.Services.Journals.Salaries.Views
{
    /// <summary>
    /// Callers set it up through the IView members Init and FormBackColor, then add its operation
    /// buttons with InitOperationButtons; no data is shown before Init.
    /// </summary>
    public class frmSalariesView : Form, Interfaces.IView
    {
        #region ====== private members

        /// <summary>
        /// Core handed to Init. Every query manager and every dialog opened here is built from it,
        /// so nothing that queries may run before Init.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// Created in Init. It decides which operation buttons are added, which context menu items
        /// are enabled, and whether a double click may edit.
        /// </summary>
        private IPermissionService _permissionService;
        /// <summary>
        /// Backing field of FormBackColor. It is only passed on to each dialog in OpenDialog; the
        /// shown code does not apply it to this form.
        /// </summary>
        private Color _backColor;

        /// <summary>
        /// Builds the printable report from the rows ReportSalary collects; it is created once in
        /// Init.
        /// </summary>
        private SalariesReport<Payment> _reportService;
        /// <summary>
        /// Name handed to the report service on every report; set in Init.
        /// </summary>
        private string _reportFileName;

        #endregion

        #region ====== Controls

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpSalaries;
        private Panel pnlSalaries;
        /// <summary>
        /// Single-select, full-row list. AddRowItem puts each row's SalaryPayment in Tag, and edit,
        /// remove and report read it back from the first selected item.
        /// </summary>
        private ListView lvSalaries;
        private ColumnHeader chNumber;
        private ColumnHeader chDate;
        private ColumnHeader chPurpose;
        private ColumnHeader chAmount;
        private GroupBox gbSearch;
        private Button btnSearch;
        private TextBox tbSearchValue;
        /// <summary>
        /// Item order must match the switch in Search: index 0 is a blank entry with no text
        /// filter, 1 filters by number and 2 by purpose. With nothing chosen the index is -1, and
        /// no text filter applies.
        /// </summary>
        private ComboBox cbSearchType;
        private Label lblTotal;
        /// <summary>
        /// Read-only sum of TotalPaymentAmount over the rows Search loaded, rounded to two places.
        /// </summary>
        private TextBox tbTotal;
        private DateTimePicker dtpDateFrom;
        private DateTimePicker dtpDateTo;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiAdd;
        private ToolStripMenuItem tsmiEdit;
        private ToolStripMenuItem tsmiRemove;
        private ToolStripMenuItem tsmiReport;
        private Label lblSearchType;
        private Label lblDateTo;
        private Label lblDateFrom;
        private Label lblSearchValue;
        private GroupBox gbSalaries;

        #endregion

        #region ====== Events

        public event UIEventHandler UIEvent;

        #endregion

        /// <inheritdoc />
        /// <summary>
        /// Конструктор
        /// </summary>
        public frmSalariesView()
        {
            // Only builds the controls; data loads later in Init, once a core is available.
            InitializeComponent();
        }

        public Color FormBackColor
        {
            get => _backColor;
            set => _backColor = value;
        }

        /// <inheritdoc />
        /// <summary>
        /// Инициализация формы
        /// </summary>
        /// <param name="core">Ядро</param>
        public void Init(ICore core)
        {
            // The core and both services must be set before LoadItems, because Search builds its
            // query manager from _core.
            _core = core;
            _permissionService = new PermissionService(_core);
            _reportService = new SalariesReport<Payment>(_core);
            _reportFileName = "SalariesReport";

            LoadItems();
        }

        /// <summary>
        /// Must run after Init, which creates _permissionService. Buttons go in column 1 starting
        /// at row 1, and index advances only when a button is added, so permitted buttons stack
        /// without gaps. For example, with only remove allowed, Remove lands in row 1 and Report in
        /// row 2.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            int index = 1;

            if (_permissionService.Validate(PermissionTypes.SalaryListAdd))
            {
                Button btnAdd = new Button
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
                btnAdd.Click += BtnAdd_Click;

                operationPanel.Controls.Add(btnAdd, 1, index);
                index++;
            }

            if (_permissionService.Validate(PermissionTypes.SalaryListEdit))
            {
                Button btnEdit = new Button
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
                btnEdit.Click += BtnEdit_Click;

                operationPanel.Controls.Add(btnEdit, 1, index);
                index++;
            }

            if (_permissionService.Validate(PermissionTypes.SalaryListRemove))
            {
                Button btnRemove = new Button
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
                btnRemove.Click += BtnRemove_Click;

                operationPanel.Controls.Add(btnRemove, 1, index);
                index++;
            }

            // Report needs no permission, so this button is added for every user.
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

            operationPanel.Controls.Add(btnReport, 1, index);
            index++;

            // Context menu items follow the same permissions as the buttons; the report item keeps
            // the state the designer gave it.
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.SalaryListAdd);
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.SalaryListEdit);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.SalaryListRemove);
        }

        /// <summary>
        /// Добавить выплату
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddSalary();
        }

        /// <summary>
        /// Редактировать выплату
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            EditSalary();
        }

        /// <summary>
        /// Удалить выплату
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            RemoveSalary();
        }

        /// <summary>
        /// Создать отчёт
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnReport_Click(object sender, EventArgs e)
        {
            ReportSalary();
        }

        /// <summary>
        /// Проверка наличия выбранной записи.
        /// </summary>
        /// <returns>true, если запись выбрана</returns>
        private bool CheckSelectedItem()
        {
            // MultiSelect is off, so at most one item is selected, and callers can read
            // SelectedItems[0] once this returns true.
            if (lvSalaries.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите выплату из списка",
                    "!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }

            // Если запись существует проверяем Tag
            if (lvSalaries.SelectedItems[0].Tag == null)
            {
                // Unlike an empty selection, a row without a Tag raises an exception instead of a
                // message. AddRowItem always sets Tag, so only rows added some other way can reach
                // this.
                throw new ArgumentException("There are no Tag in the selected item of the Salary list view!");
            }

            return true;
        }

        /// <summary>
        /// Добавить выплату
        /// </summary>
        private void AddSalary()
        {
            try
            {
                // Only an OK result reloads. LoadItems rebuilds the whole list through an
                // unfiltered search over the reset date range.
                if (OpenDialog(_core, typeof(frmAddEditSalariesDialog), pnlSalaries, false) == DialogResult.OK)
                {
                    lvSalaries.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Редактировать выплату
        /// </summary>
        private void EditSalary()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;

                // With isEdit true, OpenDialog passes the selected row's SalaryPayment to the
                // dialog, so the selection check above must come first.
                if (OpenDialog(_core, typeof(frmAddEditSalariesDialog), pnlSalaries, true) == DialogResult.OK)
                {
                    lvSalaries.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Удалить выплаты
        /// </summary>
        private void RemoveSalary()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;
                // The cast relies on Tag holding a SalaryPayment, as AddRowItem sets it.
                var salaryPayment = (SalaryPayment)lvSalaries.SelectedItems[0].Tag;

                var dr = MessageBox.Show(
                    "Вы уверены, что хотите удалить начисление?",
                    "?", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (dr != DialogResult.Yes)
                    return;

                // Staff payment rows sharing the payment's NUMBER are deleted before the payment
                // itself, using separate query managers. If the second delete throws, the first
                // has already run.
                using (IQueryManager<StaffSalaryPayment> qmStaffSalary =
                    new QueryManager<StaffSalaryPayment>(_core, new StaffSalaryPayment()))
                {
                    qmStaffSalary.AddKey("NUMBER", salaryPayment.Number);
                    qmStaffSalary.AddCondition("NUMBER", salaryPayment.Number);
                    qmStaffSalary.Delete();
                }

                using (IQueryManager<SalaryPayment> qmSalary =
                    new QueryManager<SalaryPayment>(_core, new SalaryPayment()))
                {
                    qmSalary.AddKey("NUMBER", salaryPayment.Number);
                    qmSalary.AddCondition("NUMBER", salaryPayment.Number);
                    qmSalary.Delete();

                    // The reload happens only after both deletes return, inside the second using
                    // block.
                    lvSalaries.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Создать отчёт
        /// </summary>
        private void ReportSalary()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;
                var salaryPayment = (SalaryPayment)lvSalaries.SelectedItems[0].Tag;
                if (salaryPayment == null)
                {
                    MessageBox.Show("По выбранному платежу отсутствуют записи!", "Внимание!", MessageBoxButtons.OK);
                    return;
                }

                // Each report row is three strings: a running position starting at 1, the staff
                // full name, and the payment amount.
                List<string[]> reportRows = new List<string[]>();
                decimal total = 0;

                using (IQueryManager<StaffSalaryPayment> qmStaffSalary =
                    new QueryManager<StaffSalaryPayment>(_core, new StaffSalaryPayment()))
                {
                    // Only staff payment rows with the selected NUMBER and DELETED equal to 0 are
                    // collected.
                    qmStaffSalary.AddKey("NUMBER", salaryPayment.Number);
                    qmStaffSalary.AddCondition("NUMBER", salaryPayment.Number);
                    qmStaffSalary.AddKey("DELETED", 0);
                    qmStaffSalary.AddCondition("DELETED", 0);

                    List<StaffSalaryPayment> staffSalaryPayments = qmStaffSalary.ExecuteList();
                    int i = 1;

                    if (staffSalaryPayments != null)
                        foreach (var row in staffSalaryPayments)
                        {
                            string[] item = new string[3];
                            item[0] = i.ToString();
                            item[2] = row.PaymentAmount.ToString();

                            total += row.PaymentAmount;

                            // One staff lookup runs per payment row, by StaffID among rows with
                            // DELETED 0. When none is found, the name cell stays null.
                            using (IQueryManager<DataLayer.Model.Staff> qmStaff =
                                new QueryManager<DataLayer.Model.Staff>(_core, new DataLayer.Model.Staff()))
                            {
                                qmStaff.AddCondition("ID", row.StaffID);
                                qmStaff.AddCondition("DELETED", 0);
                                DataLayer.Model.Staff staff = qmStaff.Execute();

                                if (staff != null)
                                    item[1] = staff.FullName;
                            }

                            i++;
                            reportRows.Add(item);
                        }
                }

                // Half-to-even rounding to two places: 10.005 becomes 10.00 and 10.015 becomes
                // 10.02. The per-row amounts above are written unrounded.
                total = Math.Round(total, 2, MidpointRounding.ToEven);

                // With no staff rows nothing is prepared, and the user sees no message.
                if (reportRows.Count > 0)
                {
                    // Only the date part of the payment is passed, and the total goes as text from
                    // decimal.ToString in the current culture.
                    _reportService.PrepareReport(_reportFileName, salaryPayment.Date.Date, salaryPayment.Number,
                        reportRows, total.ToString(), true);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Открытие дилоговой формы
        /// </summary>
        /// <param name="core">Core</param>
        /// <param name="type">Тип формы</param>
        /// <param name="parentPanel">Родительский контейнер</param>
        /// <param name="isEdit">Добавление - изменение</param>
        private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, bool isEdit)
        {
            // The type must have a parameterless constructor and implement IView, because Init and
            // FormBackColor are called on the result directly.
            var form = (Form)Activator.CreateInstance(type);

            var viewInterface = form as Interfaces.IView;
            viewInterface.Init(core);
            viewInterface.FormBackColor = _backColor;

            // Only a frmAddEditSalariesDialog gets data; for any other form the conditional calls
            // are skipped. In edit mode it receives the selected row's SalaryPayment, so callers
            // must check the selection first.
            var dialog = form as frmAddEditSalariesDialog;
            if (!isEdit)
                dialog?.InitNewStaffSalaryData();
            else
                dialog?.InitEditStaffSalaryData((SalaryPayment)lvSalaries.SelectedItems[0].Tag);

            // The dialog is borderless and centred on its owner, the panel passed in.
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterParent;

            // ShowDialog blocks until the dialog closes. The form is disposed right after, so the
            // result comes from this return value.
            var result = form.ShowDialog(parentPanel);
            form.Dispose();
            GC.Collect();
            return result;
        }


        /// <summary>
        /// Загрузка зарплат
        /// </summary>
        private void LoadItems()
        {
            // Resets the range to run from a fixed early date through now, then searches with type
            // 0. After every add, edit or remove the list therefore shows all payments, whatever
            // filter the user had set.
            dtpDateFrom.Value = new DateTime(1980, 1, 1);
            dtpDateTo.Value = DateTime.Now;
            Search(0);
        }

        private void AddRowItem(SalaryPayment salaryPayment)
        {
            // Cell order matches the columns: number, date, purpose, amount. The date is formatted
            // in the current culture, and Search sorts by column 1.
            ListViewItem item = new ListViewItem(new string[]
            {
                salaryPayment.Number.ToString(),
                salaryPayment.Date.ToString(),
                salaryPayment.Purpose,
                salaryPayment.TotalPaymentAmount.ToString()
            });

            item.Tag = salaryPayment;
            lvSalaries.Items.Add(item);
        }

        /// <summary>
        /// Обработчик нажатия кнопки поиска
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // SelectedIndex feeds Search directly, so the combo's item order defines the search
            // types.
            int searchType = cbSearchType.SelectedIndex;
            Search(searchType);
        }

        /// <summary>
        /// Выполнить поиск в БД
        /// </summary>
        /// <param name="searchType">Id типа поиска (0 - все записи, 1 - по номеру, 2 - по назначению)</param>
        private void Search(int searchType)
        {
            try
            {
                // The list is cleared before querying, so if parsing fails below it stays empty
                // until the next search.
                lvSalaries.Items.Clear();
                decimal totalAmount = 0;


                using (IQueryManager<SalaryPayment> qmSP =
                    new QueryManager<SalaryPayment>(_core, new SalaryPayment()))
                {
                    // Only 1 and 2 add a filter; 0, -1 and any other value fall through to the
                    // date range alone.
                    switch (searchType)
                    {
                        case 1:
                            if (!string.IsNullOrEmpty(tbSearchValue.Text))
                            {
                                // int.Parse throws on non-numeric text such as "12a", and the user
                                // is told the number is invalid. Empty text means no number filter.
                                int number = int.Parse(tbSearchValue.Text);
                                qmSP.AddCondition("NUMBER", number);
                            }

                            break;
                        case 2:
                            // The text is passed as typed, even when empty; how it matches is up
                            // to the query manager.
                            qmSP.AddCondition("PURPOSE", tbSearchValue.Text);
                            break;
                    }

                    // The range runs from 00:00:00 of the first day to 23:59:59 of the last, so a
                    // payment stamped exactly at midnight on the start day is included.
                    DateTime from = new DateTime(dtpDateFrom.Value.Year, dtpDateFrom.Value.Month, dtpDateFrom.Value.Day,
                        0, 0, 0);
                    DateTime to = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day, 23, 59,
                        59);
                    // Dates are sent as invariant "yyyy-MM-dd HH:mm:ss" text so that string
                    // comparison keeps date order, e.g. "2020-03-05 00:00:00".
                    qmSP.AddCondition("DATE", from.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), ConditionTypes.MoreThanOrEqual);
                    qmSP.AddCondition("DATE", to.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), ConditionTypes.LessThanOrEqual);

                    // A null result counts as no rows, leaving the list empty and the total at 0.
                    List<SalaryPayment> salaryPayments = qmSP.ExecuteList();

                    if (salaryPayments != null)
                        foreach (var payment in salaryPayments)
                        {
                            totalAmount += payment.TotalPaymentAmount;
                            AddRowItem(payment);
                        }
                }

                // Rounded half to even before display: a sum of 7.125 shows as 7.12.
                totalAmount = Math.Round(totalAmount, 2, MidpointRounding.ToEven);
                tbTotal.Text = totalAmount.ToString();

                // Columns size to their headers, not their contents. Items are then sorted
                // ascending by a date comparer over column index 1, the Date column.
                lvSalaries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvSalaries.Sorting = SortOrder.Ascending;
                lvSalaries.ListViewItemSorter = new ListViewItemDateTimeComparer(1, SortOrder.Ascending);
                lvSalaries.Sort();
            }
            catch (FormatException)
            {
                // Only a FormatException reaches this message. An OverflowException from a number
                // too large for int goes to the next catch and propagates.
                MessageBox.Show("Некорректные данные. Номер должен состоять из цифр.", "Некорректные данные",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Добавить выплату
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            AddSalary();
        }

        /// <summary>
        /// Редактировать выплату
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditSalary();
        }

        /// <summary>
        /// Удалить выплату
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemoveSalary();
        }

        /// <summary>
        /// Создать отчёт
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void TsmiReport_Click(object sender, EventArgs e)
        {
            ReportSalary();
        }

        /// <summary>
        /// Обработка двойного клика по строке таблицы
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void LvSalaries_DoubleClick(object sender, EventArgs e)
        {
            // An empty click does nothing here, unlike the edit button, which warns the user; nor
            // does a user without the edit permission, for whom the button and menu item are off.
            if (lvSalaries.SelectedItems.Count < 1 || !_permissionService.Validate(PermissionTypes.SalaryListEdit))
                return;

            EditSalary();
        }

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">true, если управляемые ресурсы должны быть освобождены</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, which the designer created with this container;
            // the base call disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализация элементов формы
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpSalaries = new TableLayoutPanel();
            this.pnlSalaries = new Panel();
            this.gbSalaries = new GroupBox();
            this.lvSalaries = new ListView();
            this.chNumber = new ColumnHeader();
            this.chDate = new ColumnHeader();
            this.chPurpose = new ColumnHeader();
            this.chAmount = new ColumnHeader();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsmiAdd = new ToolStripMenuItem();
            this.tsmiEdit = new ToolStripMenuItem();
            this.tsmiRemove = new ToolStripMenuItem();
            this.tsmiReport = new ToolStripMenuItem();
            this.gbSearch = new GroupBox();
            this.lblDateTo = new Label();
            this.lblDateFrom = new Label();
            this.lblSearchValue = new Label();
            this.lblSearchType = new Label();
            this.dtpDateTo = new DateTimePicker();
            this.dtpDateFrom = new DateTimePicker();
            this.btnSearch = new Button();
            this.tbSearchValue = new TextBox();
            this.cbSearchType = new ComboBox();
            this.tbTotal = new TextBox();
            this.lblTotal = new Label();
            this.tlpSalaries.SuspendLayout();
            this.pnlSalaries.SuspendLayout();
            this.gbSalaries.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.SuspendLayout();
            //
            // tlpSalaries
            //
            this.tlpSalaries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpSalaries.AutoSize = true;
            this.tlpSalaries.BackColor = Color.Transparent;
            this.tlpSalaries.ColumnCount = 1;
            this.tlpSalaries.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSalaries.Controls.Add(this.pnlSalaries, 0, 0);
            this.tlpSalaries.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSalaries.Location = new Point(0, 0);
            this.tlpSalaries.Name = "tlpSalaries";
            this.tlpSalaries.RowCount = 1;
            this.tlpSalaries.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpSalaries.Size = new Size(788, 362);
            this.tlpSalaries.TabIndex = 2;
            //
            // pnlSalaries
            //
            this.pnlSalaries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSalaries.BackColor = Color.White;
            this.pnlSalaries.Controls.Add(this.gbSalaries);
            this.pnlSalaries.Location = new Point(3, 3);
            this.pnlSalaries.Name = "pnlSalaries";
            this.pnlSalaries.Size = new Size(782, 356);
            this.pnlSalaries.TabIndex = 0;
            //
            // gbSalaries
            //
            this.gbSalaries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbSalaries.Controls.Add(this.lvSalaries);
            this.gbSalaries.Controls.Add(this.gbSearch);
            this.gbSalaries.Controls.Add(this.tbTotal);
            this.gbSalaries.Controls.Add(this.lblTotal);
            this.gbSalaries.Location = new Point(6, 6);
            this.gbSalaries.Name = "gbSalaries";
            this.gbSalaries.Size = new Size(773, 347);
            this.gbSalaries.TabIndex = 4;
            this.gbSalaries.TabStop = false;
            this.gbSalaries.Text = "Зарплаты";
            //
            // lvSalaries
            //
            this.lvSalaries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvSalaries.Columns.AddRange(new ColumnHeader[]
            {
                this.chNumber,
                this.chDate,
                this.chPurpose,
                this.chAmount
            });
            this.lvSalaries.ContextMenuStrip = this.contextMenuStrip1;
            this.lvSalaries.FullRowSelect = true;
            this.lvSalaries.Location = new Point(4, 17);
            this.lvSalaries.MultiSelect = false;
            this.lvSalaries.Name = "lvSalaries";
            this.lvSalaries.Size = new Size(464, 294);
            this.lvSalaries.Sorting = SortOrder.Ascending;
            this.lvSalaries.TabIndex = 0;
            this.lvSalaries.UseCompatibleStateImageBehavior = false;
            this.lvSalaries.View = View.Details;
            this.lvSalaries.DoubleClick += new EventHandler(this.LvSalaries_DoubleClick);
            //
            // chNumber
            //
            this.chNumber.Text = "№";
            //
            // chDate
            //
            this.chDate.Text = "Дата";
            //
            // chPurpose
            //
            this.chPurpose.Text = "Назначение";
            this.chPurpose.Width = 78;
            //
            // chAmount
            //
            this.chAmount.Text = "Сумма";
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.tsmiAdd,
                this.tsmiEdit,
                this.tsmiRemove,
                this.tsmiReport
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(129, 92);
            //
            // tsmiAdd
            //
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new Size(128, 22);
            this.tsmiAdd.Text = "Добавить";
            this.tsmiAdd.Click += new EventHandler(this.TsmiAdd_Click);
            //
            // tsmiEdit
            //
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new Size(128, 22);
            this.tsmiEdit.Text = "Изменить";
            this.tsmiEdit.Click += new EventHandler(this.TsmiEdit_Click);
            //
            // tsmiRemove
            //
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Size = new Size(128, 22);
            this.tsmiRemove.Text = "Удалить";
            this.tsmiRemove.Click += new EventHandler(this.TsmiRemove_Click);
            //
            // tsmiReport
            //
            this.tsmiReport.Name = "tsmiReport";
            this.tsmiReport.Size = new Size(128, 22);
            this.tsmiReport.Text = "Отчёт";
            this.tsmiReport.Click += new EventHandler(this.TsmiReport_Click);
            //
            // gbSearch
            //
            this.gbSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gbSearch.Controls.Add(this.lblDateTo);
            this.gbSearch.Controls.Add(this.lblDateFrom);
            this.gbSearch.Controls.Add(this.lblSearchValue);
            this.gbSearch.Controls.Add(this.lblSearchType);
            this.gbSearch.Controls.Add(this.dtpDateTo);
            this.gbSearch.Controls.Add(this.dtpDateFrom);
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Controls.Add(this.tbSearchValue);
            this.gbSearch.Controls.Add(this.cbSearchType);
            this.gbSearch.Location = new Point(473, 11);
            this.gbSearch.Margin = new Padding(2);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Padding = new Padding(2);
            this.gbSearch.Size = new Size(295, 188);
            this.gbSearch.TabIndex = 1;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Поиск";
            //
            // lblDateTo
            //
            this.lblDateTo.Location = new Point(4, 90);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new Size(97, 23);
            this.lblDateTo.TabIndex = 10;
            this.lblDateTo.Text = "Дата по:";
            this.lblDateTo.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblDateFrom
            //
            this.lblDateFrom.Location = new Point(4, 65);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new Size(97, 23);
            this.lblDateFrom.TabIndex = 9;
            this.lblDateFrom.Text = "Дата с:";
            this.lblDateFrom.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblSearchValue
            //
            this.lblSearchValue.Location = new Point(4, 39);
            this.lblSearchValue.Name = "lblSearchValue";
            this.lblSearchValue.Size = new Size(97, 23);
            this.lblSearchValue.TabIndex = 8;
            this.lblSearchValue.Text = "Значение:";
            this.lblSearchValue.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblSearchType
            //
            this.lblSearchType.Location = new Point(7, 15);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new Size(94, 23);
            this.lblSearchType.TabIndex = 7;
            this.lblSearchType.Text = "Тип:";
            this.lblSearchType.TextAlign = ContentAlignment.MiddleRight;
            //
            // dtpDateTo
            //
            this.dtpDateTo.Location = new Point(106, 93);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new Size(177, 20);
            this.dtpDateTo.TabIndex = 4;
            //
            // dtpDateFrom
            //
            this.dtpDateFrom.Location = new Point(106, 67);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new Size(177, 20);
            this.dtpDateFrom.TabIndex = 3;
            //
            // btnSearch
            //
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Image = Resources.iconfinder___Search_1904672;
            this.btnSearch.ImageAlign = ContentAlignment.TopCenter;
            this.btnSearch.Location = new Point(97, 124);
            this.btnSearch.Margin = new Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(100, 55);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Поиск";
            this.btnSearch.TextAlign = ContentAlignment.BottomCenter;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.BtnSearch_Click);
            //
            // tbSearchValue
            //
            this.tbSearchValue.Location = new Point(106, 42);
            this.tbSearchValue.Margin = new Padding(2);
            this.tbSearchValue.Name = "tbSearchValue";
            this.tbSearchValue.Size = new Size(177, 20);
            this.tbSearchValue.TabIndex = 2;
            //
            // cbSearchType
            //
            this.cbSearchType.FormattingEnabled = true;
            this.cbSearchType.Items.AddRange(new object[]
            {
                " ",
                "Номер",
                "Назначение"
            });
            this.cbSearchType.Location = new Point(106, 17);
            this.cbSearchType.Margin = new Padding(2);
            this.cbSearchType.Name = "cbSearchType";
            this.cbSearchType.Size = new Size(177, 21);
            this.cbSearchType.TabIndex = 1;
            //
            // tbTotal
            //
            this.tbTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbTotal.Enabled = false;
            this.tbTotal.Location = new Point(342, 317);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new Size(103, 20);
            this.tbTotal.TabIndex = 3;
            //
            // lblTotal
            //
            this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblTotal.Location = new Point(215, 315);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(121, 23);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Всего:";
            this.lblTotal.TextAlign = ContentAlignment.MiddleRight;
            //
            // frmSalariesView
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(788, 362);
            this.Controls.Add(this.tlpSalaries);
            this.Name = "frmSalariesView";
            this.Text = "frmSalariesView";
            this.tlpSalaries.ResumeLayout(false);
            this.pnlSalaries.ResumeLayout(false);
            this.gbSalaries.ResumeLayout(false);
            this.gbSalaries.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
