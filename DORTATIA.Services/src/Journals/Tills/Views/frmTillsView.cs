/*
 * Shows cash payments and salary payments from the database in one list view, filtered by number,
 * date range, purpose and client, with receipt, expenditure and net totals under the list; it also
 * lets the user add, edit and remove entries and build a list report or a per-purpose totals
 * report. Init must run first, because it sets the core and the permission and report services
 * that every other method uses; InitOperationButtons needs the permission service, so it must come
 * after Init. Each change goes through LoadItems, which resets the date range and calls Search.
 * Search rebuilds the rows, whose Tag holds the Payment or SalaryPayment entity, and recomputes
 * _totalAmount. Edit, remove and both reports branch on that Tag type, and both reports reuse the
 * _totalAmount left by the last Search.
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
using DORTATIA.Services.Journals.Tills.Dialogs;
using DORTATIA.Services.Journals.Tills.Reports;
using DORTATIA.Services.OperationService;
using DORTATIA.Services.Properties;

namespace DORTATIA.Services.Journals.Tills.Views
{
    /// <summary>
    /// Form Tills
    /// </summary>
    public partial class frmTillsView : Form, IView
    {
        #region Declaration

        #region Private fields
        /// <summary>
        /// Ядро приложения
        /// </summary>
        private ICore _core;

        /// <summary>
        /// Область сервисов разрешений
        /// </summary>
        private IPermissionService _permissionService;

        /// <summary>
        /// Цвет фона формы (из текущего стиля)
        /// </summary>
        private Color _backColor;

        /// <summary>
        /// Касса
        /// </summary>
        private TillsReport<Payment> _tillReportService;

        /// <summary>
        /// Финансовый отчёт
        /// </summary>
        private TotalTillsReport<Payment> _totalTillReportService;

        /// <summary>
        /// Имя файла кассы
        /// </summary>
        private string _tillReportFileName;

        /// <summary>
        /// Имя файла финансового отчёта
        /// </summary>
        private string _totalTillReportFileName;

        /// <summary>
        /// Итоговая сумма
        /// </summary>
        private decimal _totalAmount;
        #endregion

        /// <summary>
        /// Событие из Формы
        /// </summary>
        public event UIEventHandler UIEvent;

        /// <summary>
        /// Свойство задния и получения цвета формы 
        /// </summary>
        public Color FormBackColor
        {
            // Nothing in this form applies the stored color to its own controls; OpenDialog and
            // OpenSalaryPaymentDialog pass it on to each dialog they open.
            get { return _backColor; }
            set { _backColor = value; }
        }
        #endregion


        #region Constructors
        /// <summary>
        /// Констурктор - создает новый экземпляр класса frmTillsView
        /// </summary>
        public frmTillsView()
        {
            // Only builds the controls; no data is loaded and every service field stays null until
            // Init is called with the core.
            InitializeComponent();
        }
        #endregion


        #region Methods

        #region Private methods
        /// <summary>
        /// Инициализация формы
        /// </summary>
        public void Init(ICore core)
        {
            //Установка ссылки на ядро
            _core = core;

            //Инициализация сервиса проверки разрешений
            _permissionService = new PermissionService(_core);

            //Инициализация сервиса воода формирования отчета по Кассе
            _tillReportService = new TillsReport<Payment>(_core);

            //Инициализация сервиса воода формирования финансового отчета по Кассе
            _totalTillReportService = new TotalTillsReport<Payment>(_core);

            // These names are passed as the first argument of PrepareReport in ReportPayment and
            // ReportTotalPayment. Customers are loaded before items so that the client combo
            // starts with its blank entry and no selection; the first Search then applies no
            // client filter and includes salary payments.
            _tillReportFileName = "TillsReport";
            _totalTillReportFileName = "TotalTillsReport";

            //Загрузка клиентов
            LoadCustomers();
            //Загрузка данных
            LoadItems();
        }

        /// <summary>
        /// Инициализация панели с операциями
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            // Buttons stack in column 1, starting at row 1, and row advances only after a button
            // is placed, so a missing permission leaves no gap. For example, with read and remove
            // rights but no edit right, Add goes to row 1, Remove to row 2, Report to row 3 and
            // Totals to row 4.
            int row = 1;

            //Загружаем кнопки операций
            if (_permissionService.Validate(PermissionTypes.TillsRead))
            {
                // The Add button depends on the TillsRead permission, the same check that enables
                // the tsmiAdd menu item further down.
                Button button = new Button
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

                button.Click += BtnAdd_Click;

                operationPanel.Controls.Add(button, 1, row);
                row++;
            }

            if (_permissionService.Validate(PermissionTypes.EditTills))
            {
                Button button = new Button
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

                button.Click += BtnEdit_Click;

                operationPanel.Controls.Add(button, 1, row);
                row++;
            }

            if (_permissionService.Validate(PermissionTypes.RemoveTills))
            {
                Button button = new Button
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

                button.Click += BtnRemove_Click;

                operationPanel.Controls.Add(button, 1, row);
                row++;
            }

            // One bitmap is shared by both report buttons. Unlike the three buttons above, the
            // report buttons are added without any permission check.
            Bitmap reportBitmap = Resources.iconfinder___Upload_1904676;
            Button reportButton = new Button
            {
                BackColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Image = reportBitmap,
                ImageAlign = ContentAlignment.TopCenter,
                Name = "Report",
                Size = new Size(100, 60),
                Text = "Отчёт",
                TextAlign = ContentAlignment.BottomCenter
            };

            reportButton.Click += BtnReport_Click;

            operationPanel.Controls.Add(reportButton, 1, row);
            row++;

            // Reusing the variable does not affect the first report button, which is already in
            // the panel with its own Click handler attached.
            reportButton = new Button
            {
                BackColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Image = reportBitmap,
                ImageAlign = ContentAlignment.TopCenter,
                Name = "ReportTotal",
                Size = new Size(100, 60),
                Text = "Итоги",
                TextAlign = ContentAlignment.BottomCenter
            };

            reportButton.Click += BtnReportTotal_Click;

            operationPanel.Controls.Add(reportButton, 1, row);

            // The context menu follows the same permission checks as the buttons; the two report
            // menu items are not touched here and keep their designer state.
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.TillsRead);
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.EditTills);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.RemoveTills);
        }

        /// <summary>
        /// Обработка события "Добавить"
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            //Добавляем платёж
            AddPayment();
        }

        /// <summary>
        /// Обработка события "Редактировать"
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            //Редактируем платёж
            EditPayment();
        }

        /// <summary>
        /// Обработка события "Удалить"
        /// </summary>
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            //Удаляем платёж
            RemovePayment();
        }

        /// <summary>
        /// Обработка события "Отчёт"
        /// </summary>
        private void BtnReport_Click(object sender, EventArgs e)
        {
            //Предварительный просмотр
            ReportPayment();
        }

        /// <summary>
        /// Обработка события "Итоги"
        /// </summary>
        private void BtnReportTotal_Click(object sender, EventArgs e)
        {
            //Предварительный просмотр
            ReportTotalPayment();
        }

        /// <summary>
        /// Проверка выбранного объекта
        /// </summary>
        private bool CheckSelectedItem()
        {
            // MultiSelect is off in the designer, so SelectedItems[0] is the only selected row.
            // With no selection the user gets a message and false is returned; a selected row
            // without a Tag raises an exception instead of returning false.
            if (lvTills.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите платеж из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Проверяем есть ли в выбранном элементе сохраненный объект
            if (lvTills.SelectedItems[0].Tag == null)
                throw new ArgumentException(
                    "There are no Tag in the selected item of the Payments list view!");
            return true;
        }

        /// <summary>
        /// Добавляем платёж
        /// </summary>
        private void AddPayment()
        {
            try
            {
                // Only an OK result reloads. LoadItems resets the date range to the full span, so
                // a new payment dated between 1 Jan 2000 and today is shown, while any number,
                // purpose or client filter still in the search box still applies.
                if (OpenDialog(_core, typeof(frmAddEditTillDialog), pnlTills, false) == DialogResult.OK)
                {
                    lvTills.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Редактируем платеж
        /// </summary>
        private void EditPayment()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;

                // The result starts as Cancel. A Payment row opens the till dialog in edit mode. A
                // SalaryPayment row opens the salaries dialog, which receives the selected entity
                // inside OpenSalaryPaymentDialog. A Tag of any other type returns without opening
                // a dialog.
                DialogResult result = DialogResult.Cancel;
                //Payment
                if (lvTills.SelectedItems[0].Tag is Payment)
                    result = OpenDialog(_core, typeof(frmAddEditTillDialog), pnlTills, true);
                //SalaryPayment
                else if (lvTills.SelectedItems[0].Tag is SalaryPayment)
                    result = OpenSalaryPaymentDialog(_core, typeof(frmAddEditSalariesDialog), pnlTills);
                else
                    return;

                if (result == DialogResult.OK)
                {
                    lvTills.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Удаляем платеж
        /// </summary>
        private void RemovePayment()
        {
            try
            {
                if (!CheckSelectedItem())
                    return;

                // Only an explicit Yes goes on to delete. No or closing the box leaves the list as
                // it is.
                if (MessageBox.Show("Вы уверены, что хотите удалить платёж?", "?", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                //Payment
                if (lvTills.SelectedItems[0].Tag is Payment)
                {
                    // The query manager gets the row's ID as key and condition, plus a DELETED
                    // field of 1, before Delete. Search lists only rows whose DELETED is 0.
                    Payment removingItem = (Payment)lvTills.SelectedItems[0].Tag;

                    using (IQueryManager<Payment> queryManager = new QueryManager<Payment>(_core, new Payment()))
                    {
                        queryManager.AddKey("ID", removingItem.ID);
                        queryManager.AddCondition("ID", removingItem.ID);
                        queryManager.AddField("DELETED", 1);

                        queryManager.Delete();
                    }
                }
                //SalaryPayment
                else if (lvTills.SelectedItems[0].Tag is SalaryPayment)
                {
                    SalaryPayment removingItem = (SalaryPayment)lvTills.SelectedItems[0].Tag;

                    // Its staff rows go first, by payment number, as the salaries journal removes them.
                    using (IQueryManager<StaffSalaryPayment> queryManagerStaffSalary = new QueryManager<StaffSalaryPayment>(_core, new StaffSalaryPayment()))
                    {
                        // Staff rows are matched on the payment's Number, not its ID, so the
                        // removal covers the staff rows that share that number.
                        queryManagerStaffSalary.AddKey("NUMBER", removingItem.Number);
                        queryManagerStaffSalary.AddCondition("NUMBER", removingItem.Number);
                        queryManagerStaffSalary.Delete();
                    }

                    using (IQueryManager<SalaryPayment> queryManager = new QueryManager<SalaryPayment>(_core, new SalaryPayment()))
                    {
                        queryManager.AddKey("ID", removingItem.ID);
                        queryManager.AddCondition("ID", removingItem.ID);
                        queryManager.AddField("DELETED", 1);

                        queryManager.Delete();
                    }
                }

                
                // The list is reloaded after either branch, and also when the Tag matched neither
                // type and nothing was deleted.
                lvTills.Items.Clear();
                LoadItems();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Просмотр платежа
        /// </summary>
        private void ReportPayment()
        {
            try
            {
                // The report takes the cell texts exactly as displayed and in the current sorted
                // order, so amounts already carry their sign (expenditures negative) and dates are
                // in dd.MM.yyyy.
                List<String[]> result = new List<string[]>();
                foreach (ListViewItem item in lvTills.Items)
                {
                    if (item.SubItems.Count < 1)
                        continue;
                    // Each array gets one entry per sub-item. Rows built by AddPaymentRowItem and
                    // AddSalaryPaymentRowItem both have seven sub-items, matching the seven
                    // columns.
                    string[] row = new string[item.SubItems.Count];
                    int count = 0;
                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                    {
                        row[count] = subItem.Text;
                        count++;
                    }
                    result.Add(row);
                }

                // An empty list produces no report and no message. The total passed in is the net
                // figure from the last Search, not one recomputed from these rows.
                if (result.Count > 0)
                    _tillReportService.PrepareReport(_tillReportFileName, result,
                        _totalAmount.ToString(), true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Просмотр итогового отчета по платежам
        /// </summary>
        private void ReportTotalPayment()
        {
            try
            {
                // Amounts are grouped by Purpose and kept positive, unlike the signed list cells.
                // For example, receipts of 100 and 50 with purpose "Оплата услуг" give
                // receipt["Оплата услуг"] = 150, and a salary payment of 300 with purpose
                // "Зарплата" adds 300 to expenditure["Зарплата"].
                Dictionary<String, decimal> receipt = new Dictionary<string, decimal>();
                Dictionary<String, decimal> expenditure = new Dictionary<string, decimal>();

                foreach (ListViewItem item in lvTills.Items)
                {
                    //Payment
                    if (item.Tag is Payment)
                    {
                        Payment payment = (Payment)item.Tag;

                        // A Payment whose Type is neither Receipt nor Expenditure is added to
                        // neither dictionary, just as Search leaves it out of both totals.
                        if (payment.Type == (int)PaymentType.Receipt)
                        {
                            if (receipt.ContainsKey(payment.Purpose))
                                receipt[payment.Purpose] += payment.Amount;
                            else
                                receipt.Add(payment.Purpose, payment.Amount);
                        }
                        else if (payment.Type == (int)PaymentType.Expenditure)
                        {
                            if (expenditure.ContainsKey(payment.Purpose))
                                expenditure[payment.Purpose] += payment.Amount;
                            else
                                expenditure.Add(payment.Purpose, payment.Amount);
                        }
                    }
                    //SalaryPayment
                    else if (item.Tag is SalaryPayment)
                    {
                        // Salary payments always count as expenditure, using their
                        // TotalPaymentAmount.
                        SalaryPayment payment = (SalaryPayment)item.Tag;
                        if (expenditure.ContainsKey(payment.Purpose))
                            expenditure[payment.Purpose] += payment.TotalPaymentAmount;
                        else
                            expenditure.Add(payment.Purpose, payment.TotalPaymentAmount);
                    }
                }

                // The period handed to the report is the raw picker values, not the day bounds
                // that Search builds. Unlike ReportPayment, this report is prepared even when both
                // dictionaries are empty.
                _totalTillReportService.PrepareReport(_totalTillReportFileName, dtpDateFrom.Value, dtpDateTo.Value,
                    receipt, expenditure, _totalAmount.ToString(), true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Открываем модальное диалоговое окно
        /// </summary>
        /// <param name="type">Дочерная</param>
        /// <param name="parentPanel">Родительская панель</param>
        private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, bool isEdit)
        {
            // The type must be a Form that implements IView and has a parameterless constructor.
            // Init runs before the payment data calls so the dialog has its core first. In edit
            // mode the selected Tag is cast to Payment; EditPayment calls this only after checking
            // that type.
            Form form = (Form)Activator.CreateInstance(type);
            IView view = form as IView;
            view.Init(core);
            view.FormBackColor = _backColor;

            if (!isEdit)
                (form as frmAddEditTillDialog)?.InitNewPaymentData();
            else
                (form as frmAddEditTillDialog)?.InitEditPaymentData((Payment)lvTills.SelectedItems[0].Tag);

            // The dialog opens borderless and centered on the panel given as owner. It is disposed
            // right after ShowDialog returns, and only the result survives.
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterParent;

            var result = form.ShowDialog(parentPanel);
            form.Dispose();
            
            GC.Collect();
            
            return result;
        }

        /// <summary>
        /// Открываем модальное диалоговое окно для оплаты зарплаты
        /// </summary>
        /// <param name="type">Дочерная</param>
        /// <param name="parentPanel">Родительская панель</param>
        private DialogResult OpenSalaryPaymentDialog(ICore core, Type type, Panel parentPanel)
        {
            // Same steps as OpenDialog, but there is no new-entry mode: the salaries dialog is
            // always given the selected SalaryPayment for editing.
            Form form = (Form)Activator.CreateInstance(type);
            IView view = form as IView;
            view.Init(core);
            view.FormBackColor = _backColor;

            (form as frmAddEditSalariesDialog)?.InitEditStaffSalaryData((SalaryPayment)lvTills.SelectedItems[0].Tag);

            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterParent;

            var result = form.ShowDialog(parentPanel);
            form.Dispose();
            
            GC.Collect();

            return result;
        }

        /// <summary>
        /// Загрузка справочника
        /// </summary>
        private void LoadCustomers()
        {
            try
            {
                // The blank first entry lets the user choose no client. Customer objects are added
                // as they are, so the combo shows their ToString text because no DisplayMember is
                // set, and Search can read SelectedItem back as a Customer.
                cbClient.Items.Clear();
                cbClient.Items.Add(string.Empty);
                using (IQueryManager<Customer> queryManager = new QueryManager<Customer>(_core, new Customer()))
                {
                    var result = queryManager.ExecuteList();
                    if (result != null)
                        foreach (Customer item in result)
                            cbClient.Items.Add(item);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        private void LoadItems()
        {
            // Every reload overwrites whatever dates the user picked with 1 Jan 2000 through now,
            // so payments dated before 2000 never appear after a reload.
            dtpDateFrom.Value = new DateTime(2000, 1, 1);
            dtpDateTo.Value = DateTime.Now;
            //Выполняем поиск
            Search();
        }

        /// <summary>
        /// Добавление платежа и вывод в ListView
        /// </summary>
        /// <param name="payment">Платеж</param>
        private void AddPaymentRowItem(Payment payment)
        {
            // Each payment row runs its own customer query by CustomerID. If no customer is found,
            // the client cell is empty.
            Customer customer;
            using (IQueryManager<Customer> queryManager = new QueryManager<Customer>(_core, new Customer()))
            {
                queryManager.AddKey("ID", payment.CustomerID);
                queryManager.AddCondition("ID", payment.CustomerID);
                customer = queryManager.Execute();
            }

            decimal amount = 0;

            // The list shows receipts as positive and expenditures as negative; any other Type
            // shows 0. For example, an expenditure of 250 appears as -250 in the amount column.
            if (payment.Type == (int)PaymentType.Receipt)
            {
                amount = payment.Amount;
            }
            else if (payment.Type == (int)PaymentType.Expenditure)
            {
                amount = -payment.Amount;
            }

            // The date uses the invariant dd.MM.yyyy form in column 1, which Search sorts with
            // ListViewItemDateTimeComparer. The amount uses the current culture's default decimal
            // format.
            ListViewItem item = new ListViewItem(new string[] 
            {
                payment.Number.ToString(),
                payment.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture),
                amount.ToString(),
                payment.Purpose,
                payment.PrimaryDocument,
                payment.Description,
                customer?.Name ?? string.Empty,
            });

            // The Tag keeps the entity for editing, removal and the totals report;
            // CheckSelectedItem rejects a selected row without one.
            item.Tag = payment;

            //Добавление в список
            lvTills.Items.Add(item);
        }

        /// <summary>
        /// Добавление платежа зарпланы и вывод в ListView
        /// </summary>
        /// <param name="payment">Платеж</param>
        private void AddSalaryPaymentRowItem(SalaryPayment payment)
        {
            // Salary payments are always shown as negative. Their document, note and client cells
            // stay empty, so the row still has seven cells like a Payment row.
            decimal amount = -payment.TotalPaymentAmount;

            ListViewItem item = new ListViewItem(new string[]
            {
                payment.Number.ToString(),
                payment.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture),
                amount.ToString(),
                payment.Purpose,
                string.Empty,
                string.Empty,
                string.Empty,
            });

            item.Tag = payment;

            //Добавление в список
            lvTills.Items.Add(item);
        }
        #endregion

        #region Events
        /// <summary>
        /// Поиск параметров
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            //Выполняем поиск
            Search();
        }

        /// <summary>
        /// Поиск параметров
        /// </summary>
        private void Search()
        {
            try
            {
                // Both running totals are positive sums: total collects receipts and expenditure
                // collects expenditure amounts. If parsing the number fails, the list has already
                // been cleared and _totalAmount is already 0, while the three total boxes keep
                // their previous text.
                lvTills.Items.Clear();
                decimal total = 0;
                decimal expenditure = 0;
                _totalAmount = 0;

                using (IQueryManager<Payment> queryManager = new QueryManager<Payment>(_core, new Payment()))
                {
                    if (!String.IsNullOrEmpty(tbNumber.Text))
                    {
                        // The number filter is an exact match. Text that is not digits raises
                        // FormatException, which ends in the message below. A number too large for
                        // long raises OverflowException, which that handler does not catch, so it
                        // is rethrown by the general handler.
                        long number = Int64.Parse(tbNumber.Text);
                        queryManager.AddCondition("NUMBER", number);
                    }

                    // The MoreThanOrEqual/LessThanOrEqual conditions below make the range run from
                    // 00:00:00 on the start day to 23:59:59 on the end day, taking only the date
                    // part of each picker.
                    DateTime dateFrom = new DateTime(dtpDateFrom.Value.Year, dtpDateFrom.Value.Month,
                        dtpDateFrom.Value.Day, 0, 0, 0);
                    DateTime dateTo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month,
                        dtpDateTo.Value.Day, 23, 59, 59);
                    queryManager.AddCondition("DATE",
                        dateFrom.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                        ConditionTypes.MoreThanOrEqual);
                    queryManager.AddCondition("DATE",
                        dateTo.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                        ConditionTypes.LessThanOrEqual);

                    // The IsNullOrWhiteSpace check means the " " first item of cbPurpose, like an
                    // empty box, applies no purpose filter. Any other text must match PURPOSE
                    // exactly.
                    if (!string.IsNullOrEmpty(cbPurpose.Text) && !string.IsNullOrWhiteSpace(cbPurpose.Text))
                        queryManager.AddCondition("PURPOSE", cbPurpose.Text);

                    // A picked Customer filters by its ID. Typed text is looked up as an exact
                    // customer NAME. The blank first entry is a string, not a Customer, and its
                    // Text is empty, so it applies no client filter.
                    if (cbClient.SelectedItem != null && cbClient.SelectedItem is Customer)
                    {
                        Customer customer = (Customer)cbClient.SelectedItem;
                        queryManager.AddCondition("CUSTOMERID", customer.ID);
                    }
                    else if (!string.IsNullOrEmpty(cbClient.Text))
                    {
                        using (IQueryManager<Customer> queryManagerCustomer = new QueryManager<Customer>(_core, new Customer()))
                        {
                            queryManagerCustomer.AddCondition("NAME", cbClient.Text);

                            Customer customer = queryManagerCustomer.Execute();
                            if (customer != null)
                                queryManager.AddCondition("CUSTOMERID", customer.ID);
                            else
                                // A name that matches no customer matches no payment (NULL equals nothing).
                                queryManager.AddCondition("CUSTOMERID", null);
                        }
                    }
  
                    // Only rows whose DELETED is 0 are listed.
                    queryManager.AddCondition("DELETED", 0);

                    var result = queryManager.ExecuteList();
                    if (result != null)
                        foreach (Payment item in result)
                        {
                            // Every matched payment gets a row, but only Receipt and Expenditure
                            // types change the totals.
                            AddPaymentRowItem(item);
                            if (item.Type == (int)PaymentType.Receipt)
                            {
                                total += item.Amount;
                            }
                            else if (item.Type == (int)PaymentType.Expenditure)
                            {
                                expenditure += item.Amount;
                            }
                        }
                }

                // Salary payments are queried only when the client box is blank, since their rows
                // have no client. Choosing or typing any client therefore hides all salary rows
                // and leaves their amounts out of the expenditure total.
                if (string.IsNullOrEmpty(cbClient.Text) || string.IsNullOrWhiteSpace(cbClient.Text))
                {
                    using (IQueryManager<SalaryPayment> queryManager = new QueryManager<SalaryPayment>(_core, new SalaryPayment()))
                    {
                        if (!String.IsNullOrEmpty(tbNumber.Text))
                        {
                            // Uses the same number, day-bound date and purpose filters as the
                            // Payment query above, so both kinds of rows share one period.
                            long number = Int64.Parse(tbNumber.Text);
                            queryManager.AddCondition("NUMBER", number);
                        }

                        DateTime dateFrom = new DateTime(dtpDateFrom.Value.Year, dtpDateFrom.Value.Month,
                            dtpDateFrom.Value.Day, 0, 0, 0);
                        DateTime dateTo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month,
                            dtpDateTo.Value.Day, 23, 59, 59);
                        queryManager.AddCondition("DATE",
                            dateFrom.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                            ConditionTypes.MoreThanOrEqual);
                        queryManager.AddCondition("DATE",
                            dateTo.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                            ConditionTypes.LessThanOrEqual);

                        if (!string.IsNullOrEmpty(cbPurpose.Text) && !string.IsNullOrWhiteSpace(cbPurpose.Text))
                            queryManager.AddCondition("PURPOSE", cbPurpose.Text);

                        queryManager.AddKey("DELETED", 0);
                        queryManager.AddCondition("DELETED", 0);

                        var result = queryManager.ExecuteList();
                        if (result != null)
                            foreach (SalaryPayment item in result)
                            {
                                AddSalaryPaymentRowItem(item);
                                // Salary amounts add to the same expenditure sum as Payment
                                // expenditures.
                                expenditure += item.TotalPaymentAmount;
                            }
                    }
                }

                // The net figure is receipts minus expenditure, rounded to two places with
                // banker's rounding. For example, 100.125 rounds to 100.12 and 100.135 to 100.14.
                // Expenditure is shown with a leading minus sign because it is summed as a
                // positive number.
                _totalAmount = Math.Round(total - expenditure, 2, MidpointRounding.ToEven);
                tbTotal.Text = _totalAmount.ToString();
                tbIncoming.Text = Math.Round(total, 2, MidpointRounding.ToEven).ToString();
                tbExpenses.Text = $"-{Math.Round(expenditure, 2, MidpointRounding.ToEven)}";

                // The columns are first sized to their headers. The assigned comparer then
                // replaces the default text ordering with ordering on column 1, the date column,
                // earliest first.
                lvTills.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvTills.Sorting = SortOrder.Ascending;
                lvTills.ListViewItemSorter = new ListViewItemDateTimeComparer(1, SortOrder.Ascending);
                lvTills.Sort();
            }
            catch (FormatException)
            {
                // Any filter after the failed parse is skipped; the user corrects the number and
                // searches again.
                MessageBox.Show("Некорректные данные. Номер должен состоять из цифр.", "Некорректные данные",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Выбор пункта списка Добавить
        /// </summary>
        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            // Whether this menu item can be clicked is set in InitOperationButtons from the
            // TillsRead permission; the edit and remove items follow their own permissions the
            // same way.
            AddPayment();
        }

        /// <summary>
        /// Выбор пункта списка Ред.
        /// </summary>
        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditPayment();
        }

        /// <summary>
        /// Выбор пункта списка Удалить
        /// </summary>
        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemovePayment();
        }

        /// <summary>
        /// Выбор пункта списка Отчёт
        /// </summary>
        private void TsmiReport_Click(object sender, EventArgs e)
        {
            ReportPayment();
        }

        /// <summary>
        /// Выбор пункта списка Итоги
        /// </summary>
        private void TsmiTotalReport_Click(object sender, EventArgs e)
        {
            ReportTotalPayment();
        }

        /// <summary>
        /// Выбор пункта списка 
        /// </summary>
        private void LvTills_DoubleClick(object sender, EventArgs e)
        {
            //Проверяем выбран ли какой-либо пункт вообще
            if (lvTills.SelectedItems.Count < 1 || !_permissionService.Validate(PermissionTypes.EditTills))
                return;

            // Double-click edits only when a row is selected, so an empty-area click does nothing,
            // and only for a user with the edit permission, like the button and menu item.
            EditPayment();
        }
        #endregion

        #endregion
    }
}
