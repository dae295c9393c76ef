/*
 * Builds and edits a salary payment: one SalaryPayment header row plus one StaffSalaryPayment row
 * per paid employee, linked by a shared Number. Init must run first, because every query uses the
 * stored core. After that, either InitNewStaffSalaryData or InitEditStaffSalaryData fills the
 * dialog and sets the mode that Save uses to choose between inserting and updating. In new mode,
 * LoadListViewData works out each active employee's debt from finished orders and past payments,
 * and RecalculatePayToStaffAmount sets the amount to pay as a percent of that debt. The list view
 * holds the working state: each row keeps its Staff in Tag and its amounts as text, which
 * GetDecimalFromString parses back when recalculating or saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Journals.Salaries.Dialogs
{
    public partial class frmAddEditSalariesDialog : Form, IView
    {
        /// <summary>
        /// Set only by Init; every QueryManager in this form is built with it, so Init must come
        /// before any data-loading call.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// False after InitNewStaffSalaryData and true after InitEditStaffSalaryData; btnSave_Click
        /// uses it to choose between inserting and updating.
        /// </summary>
        private bool _isEditMode;

        #region public - methods
        public event UIEventHandler UIEvent;

        /// <summary>
        /// The getter reads the outer panel, and OpenEditToPayAmountDialog passes that value on to
        /// the child dialog. The setter always paints the inner background white, whatever value it
        /// is given.
        /// </summary>
        public Color FormBackColor
        {
            get { return this.pnlAddEditSalaries.BackColor; }
            set { this.pnlAddEditSalaries.BackColor = value; this.pnlBackground.BackColor = Color.White; }
        }

        public frmAddEditSalariesDialog() => this.InitializeComponent();

        /// <summary>
        /// Only stores the core; no data is read until InitNewStaffSalaryData or
        /// InitEditStaffSalaryData is called.
        /// </summary>
        public void Init(ICore core) => this._core = core;

        /// <summary>
        /// Prepares a new payment. The number is the highest existing Number plus one; for example,
        /// existing numbers 3 and 7 give 8, so gaps are not reused. If no payment exists yet, the
        /// number comes from StartSalaryID. Both dates are then set to now, and the list is loaded
        /// with 100% of each debt.
        /// </summary>
        public void InitNewStaffSalaryData()
        {
            this.ClearDialogData();
            this._isEditMode = false;
            // The loop runs exactly once; it is there so that break can jump past the fallback
            // once a number has been chosen.
            for (long key = 0; key < 1; ++key)
            {
                using (IQueryManager<SalaryPayment> queryManager = new QueryManager<SalaryPayment>(this._core, new SalaryPayment()))
                {
                    List<SalaryPayment> salaryPaymentList = queryManager.ExecuteList();
                    if (salaryPaymentList != null && salaryPaymentList.Count > 0)
                    {
                        long nextNumber = salaryPaymentList.Max(x => x.Number) + 1L;
                        this.tbNumber.Text = nextNumber.ToString();
                        break;
                    }
                    using (IQueryManager<NumbersSettings> numbersSettingsQueryManager = new QueryManager<NumbersSettings>(this._core, new NumbersSettings()))
                    {
                        NumbersSettings numbersSettings = numbersSettingsQueryManager.Execute();
                        // An empty settings table throws here, and the exception is not caught in
                        // this method, so it reaches the caller with the dialog half filled.
                        if (numbersSettings == null)
                            throw new ArgumentException("The Numbers Settings table is empty!");
                        this.tbNumber.Text = numbersSettings.StartSalaryID.ToString();
                        break;
                    }
                }
            }
            this.dtpDate.Value = DateTime.Now;
            this.dtpPaymentDate.Value = DateTime.Now;
            // Text is what both save methods read as the purpose.
            this.cbPurpose.SelectedText = "Зарплата";
            this.cbPurpose.Text = "Зарплата";
            // The order matters: rows must exist before the recalculation reads their debt
            // columns. With 100% the amount to pay equals the rounded debt, which matches the
            // "100" shown in the percent box.
            this.LoadListViewData();
            this.tbFinishedJobsPercent.Text = "100";
            this.RecalculatePayToStaffAmount(100M);
            this.lvStaffSalaries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Appends one unchecked row per employee matched by DELETED = 0 and does not clear the
        /// list first, so callers clear it beforehand. Earned is summed from jobs in matching
        /// orders, paid is summed from all of the employee's matching StaffSalaryPayment rows, and
        /// debt is earned minus paid. Debt goes negative when more has been paid than earned.
        /// </summary>
        private void LoadListViewData()
        {
            using (IQueryManager<Staff> staffQueryManager = new QueryManager<Staff>(this._core, new Staff()))
            {
                staffQueryManager.AddCondition("DELETED", 0);
                foreach (Staff staff in staffQueryManager.ExecuteList())
                {
                    decimal debt = 0M;
                    decimal payToStaff = 0M;
                    decimal earnedAmount = 0M;
                    decimal paidAmount = 0M;
                    using (IQueryManager<Job> jobQueryManager = new QueryManager<Job>(this._core, new Job()))
                    {
                        jobQueryManager.AddCondition("DELETED", 0);
                        jobQueryManager.AddCondition("STAFFID", staff.ID);
                        List<Job> jobList = jobQueryManager.ExecuteList();
                        if (jobList != null)
                        {
                            // Grouping by order lets each order be queried once for its status,
                            // rather than once per job.
                            foreach (IGrouping<long, Job> grouping in jobList.GroupBy(x => x.OrderID).ToList())
                            {
                                using (IQueryManager<Order> orderQueryManager = new QueryManager<Order>(this._core, new Order()))
                                {
                                    orderQueryManager.AddCondition("ID", grouping.Key);
                                    orderQueryManager.AddCondition("STATUS", (int)OrderStatuses.Finished);
                                    orderQueryManager.AddCondition("DELETED", 0);
                                    // A null result means no order matched the ID, the finished
                                    // status and DELETED = 0 together, so none of that order's
                                    // jobs add to the earned amount.
                                    if (orderQueryManager.Execute() != null)
                                    {
                                        foreach (Job job in grouping)
                                        {
                                            using (IQueryManager<Service> serviceQueryManager = new QueryManager<Service>(this._core, new Service()))
                                            {
                                                serviceQueryManager.AddCondition("ID", job.ServiceID);
                                                Service service = serviceQueryManager.Execute();
                                                // Only an ID condition is set on this query; a job
                                                // whose service returns null adds nothing.
                                                if (service != null)
                                                {
                                                    decimal jobSalary = 0M;
                                                    // With a percent salary, StaffSalary is a percent of
                                                    // the price: price 2000 and StaffSalary 15 give 2000
                                                    // × 0.15 = 300. Otherwise StaffSalary is taken as a
                                                    // fixed amount per job.
                                                    if (service.PercentSalary)
                                                        jobSalary = service.Price * (service.StaffSalary / 100M);
                                                    else
                                                        jobSalary = service.StaffSalary;
                                                    earnedAmount += jobSalary;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    using (IQueryManager<StaffSalaryPayment> staffSalaryPaymentQueryManager = new QueryManager<StaffSalaryPayment>(this._core, new StaffSalaryPayment()))
                    {
                        staffSalaryPaymentQueryManager.AddKey("STAFFID", staff.ID);
                        staffSalaryPaymentQueryManager.AddCondition("STAFFID", staff.ID);
                        staffSalaryPaymentQueryManager.AddKey("DELETED", 0);
                        staffSalaryPaymentQueryManager.AddCondition("DELETED", 0);
                        List<StaffSalaryPayment> staffSalaryPaymentList = staffSalaryPaymentQueryManager.ExecuteList();
                        if (staffSalaryPaymentList != null)
                        {
                            foreach (StaffSalaryPayment staffSalaryPayment in staffSalaryPaymentList)
                                paidAmount += staffSalaryPayment.PaymentAmount;
                            // Only the paid total is rounded here; the earned amount goes into the
                            // row unrounded and is rounded later by RecalculatePayToStaffAmount.
                            paidAmount = Math.Round(paidAmount, 2, MidpointRounding.ToEven);
                        }
                    }
                    // Example: earned 1250.555 and paid 1000 give 250.555, which rounds to even at
                    // two places as 250.56.
                    debt = earnedAmount - paidAmount;
                    decimal roundedDebt = Math.Round(debt, 2, MidpointRounding.ToEven);
                    // The amount to pay is still 0 at this point; RecalculatePayToStaffAmount
                    // fills it in from the debt column.
                    this.AddStaffSalaryRowItem(staff, payToStaff, roundedDebt, earnedAmount, paidAmount, false);
                }
            }
        }

        /// <summary>
        /// Column 0 is left empty because the list's check box occupies it. Columns 2 to 5 hold the
        /// amounts as decimal.ToString() in the current culture, which GetDecimalFromString can
        /// read back because it turns a comma into a dot. Tag keeps the Staff, whose ID the save
        /// methods write.
        /// </summary>
        private void AddStaffSalaryRowItem(
          Staff staff,
          decimal payToStaff,
          decimal debt,
          decimal staffSalary,
          decimal staffSalaryPaid,
          bool isChecked)
        {
            ListViewItem viewItemStaffSalary = new ListViewItem(new string[6]
            {
              string.Empty,
              staff.FullName,
              payToStaff.ToString(),
              debt.ToString(),
              staffSalary.ToString(),
              staffSalaryPaid.ToString()
            });
            viewItemStaffSalary.Tag = staff;
            viewItemStaffSalary.Checked = isChecked;
            this.lvStaffSalaries.Items.Add(viewItemStaffSalary);
        }

        /// <summary>
        /// Opens an existing payment read-only, except for the per-employee amounts. Every row
        /// comes from a saved StaffSalaryPayment with this number, is checked, and shows only its
        /// paid amount; the debt, earned and paid columns are left at 0. Calculate is off, as it
        /// would rebuild the list unchecked and saving would then delete every row.
        /// </summary>
        public void InitEditStaffSalaryData(SalaryPayment salaryPayment)
        {
            this.ClearDialogData();
            this._isEditMode = true;
            this.tbNumber.Text = salaryPayment.Number.ToString();
            this.dtpDate.Value = salaryPayment.Date;
            this.dtpDate.Enabled = false;
            this.dtpPaymentDate.Value = salaryPayment.ToDate;
            this.dtpPaymentDate.Enabled = false;
            this.cbPurpose.SelectedText = salaryPayment.Purpose;
            this.cbPurpose.Text = salaryPayment.Purpose;
            this.cbPurpose.Enabled = false;
            decimal paymentAmount = 0M;
            decimal totalPaymentAmount = 0M;
            // Loads every employee row of this payment number; each becomes a checked row whose
            // column 2 holds the saved amount.
            using (IQueryManager<StaffSalaryPayment> staffSalaryPaymentQueryManager = new QueryManager<StaffSalaryPayment>(this._core, new StaffSalaryPayment()))
            {
                staffSalaryPaymentQueryManager.AddKey("NUMBER", salaryPayment.Number);
                staffSalaryPaymentQueryManager.AddCondition("NUMBER", salaryPayment.Number);
                staffSalaryPaymentQueryManager.AddKey("DELETED", 0);
                staffSalaryPaymentQueryManager.AddCondition("DELETED", 0);
                List<StaffSalaryPayment> staffSalaryPaymentList = staffSalaryPaymentQueryManager.ExecuteList();
                if (staffSalaryPaymentList != null)
                {
                    foreach (StaffSalaryPayment staffSalaryPayment in staffSalaryPaymentList)
                    {
                        paymentAmount = staffSalaryPayment.PaymentAmount;
                        totalPaymentAmount += paymentAmount;
                        using (IQueryManager<Staff> staffQueryManager = new QueryManager<Staff>(this._core, new Staff()))
                        {
                            staffQueryManager.AddCondition("ID", staffSalaryPayment.StaffID);
                            staffQueryManager.AddCondition("DELETED", 0);
                            Staff staff = staffQueryManager.Execute();
                            if (staff != null)
                                this.AddStaffSalaryRowItem(staff, paymentAmount, 0M, 0M, 0M, true);
                            else
                                // An employee deleted since keeps the stored staff ID, so saving updates or
                                // deletes this row.
                                this.AddStaffSalaryRowItem(new Staff() { ID = staffSalaryPayment.StaffID }, paymentAmount, 0M, 0M, 0M, true);
                        }
                    }
                }
            }
            // Only the amount-to-pay total is filled; the debt, done and given totals stay empty
            // from ClearDialogData, since edit rows carry no such amounts.
            this.tbGive.Text = Math.Round(totalPaymentAmount, 2, MidpointRounding.ToEven).ToString();
            // The saved percent is shown for reference only; the box is disabled and nothing
            // recalculates from it in edit mode.
            this.tbFinishedJobsPercent.Text = salaryPayment.PaymentPercent.ToString();
            this.tbFinishedJobsPercent.Enabled = false;
            this.btnCalculate.Enabled = false;
            this.lvStaffSalaries.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }
        #endregion
        #region private - methods
        /// <summary>
        /// The form is disposed here, so a caller must not touch it after ShowDialog returns. The
        /// caller sets DialogResult before calling this.
        /// </summary>
        private void CloseDialog()
        {
            this.ClearDialogData();
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Besides emptying values, this re-enables every control that edit mode disables, so the
        /// same instance can later be filled for a new payment. Setting both pickers to their
        /// MinDate marks them as not yet filled.
        /// </summary>
        private void ClearDialogData()
        {
            this.tbNumber.Text = string.Empty;
            this.dtpDate.Value = dtpDate.MinDate;
            this.dtpDate.Enabled = true;
            this.cbPurpose.Text = string.Empty;
            this.cbPurpose.SelectedText = string.Empty;
            this.cbPurpose.Enabled = true;
            this.tbFinishedJobsPercent.Text = string.Empty;
            this.tbFinishedJobsPercent.Enabled = true;
            this.btnCalculate.Enabled = true;
            this.dtpPaymentDate.Value = dtpPaymentDate.MinDate;
            this.dtpPaymentDate.Enabled = true;
            this.tbGive.Text = string.Empty;
            this.tbDebt.Text = string.Empty;
            this.tbDone.Text = string.Empty;
            this.tbGiven.Text = string.Empty;
            this.lvStaffSalaries.Items.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this._isEditMode)
                this.SaveNewPayment();
            else
                this.SaveEditPayment();
        }

        /// <summary>
        /// Inserts one StaffSalaryPayment for each checked row with a positive amount, then the
        /// header with their total. A percent or number that cannot be parsed raises
        /// FormatException before any insert and only shows a message, leaving the dialog open.
        /// </summary>
        private void SaveNewPayment()
        {
            try
            {
                this.tbFinishedJobsPercent.Text = this.tbFinishedJobsPercent.Text.Replace(',', '.');
                // Example: "12,5" becomes "12.5" and parses as 12.5 under the invariant culture;
                // an empty box gives 0.
                Decimal paymentPercent = !string.IsNullOrEmpty(this.tbFinishedJobsPercent.Text) ? Decimal.Parse(this.tbFinishedJobsPercent.Text, CultureInfo.InvariantCulture) : 0M;
                long number = long.Parse(this.tbNumber.Text);
                Decimal totalPaymentAmount = 0M;
                bool noStaffChecked = true;
                foreach (ListViewItem listViewItem in this.lvStaffSalaries.Items)
                {
                    if (listViewItem.Checked)
                    {
                        Staff staff = (Staff)listViewItem.Tag;
                        noStaffChecked = false;
                        Decimal payAmount = GetDecimalFromString(listViewItem.SubItems[2].Text);
                        Decimal roundedPayAmount = Math.Round(payAmount, 2, MidpointRounding.ToEven);
                        // A checked row whose amount rounds to zero or below, such as 0.004 or a
                        // negative value from a negative debt, is skipped and adds nothing to the
                        // total. It still counts as checked for the check below.
                        if (!(roundedPayAmount <= 0M))
                        {
                            totalPaymentAmount += roundedPayAmount;
                            StaffSalaryPayment staffSalaryPayment = new StaffSalaryPayment();
                            staffSalaryPayment.Number = number;
                            staffSalaryPayment.StaffID = staff.ID;
                            staffSalaryPayment.PaymentAmount = roundedPayAmount;
                            staffSalaryPayment.Deleted = false;
                            using (IQueryManager<StaffSalaryPayment> queryManager = new QueryManager<StaffSalaryPayment>(this._core, staffSalaryPayment))
                            {
                                queryManager.AddField("NUMBER", staffSalaryPayment.Number);
                                queryManager.AddField("STAFFID", staffSalaryPayment.StaffID);
                                queryManager.AddField("PAYMENTAMOUNT", staffSalaryPayment.PaymentAmount);
                                queryManager.AddField("DELETED", 0);
                                queryManager.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // With nothing checked, nothing has been written, and the dialog stays open for
                // another try.
                if (noStaffChecked)
                {
                    MessageBox.Show("Не выбраны сотрудники для расчёта!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    SalaryPayment salaryPayment = new SalaryPayment();
                    salaryPayment.Number = number;
                    salaryPayment.Date = this.dtpDate.Value;
                    salaryPayment.Purpose = this.cbPurpose.Text;
                    salaryPayment.PaymentPercent = paymentPercent;
                    salaryPayment.ToDate = this.dtpPaymentDate.Value;
                    salaryPayment.TotalPaymentAmount = totalPaymentAmount;
                    salaryPayment.Deleted = false;
                    using (IQueryManager<SalaryPayment> queryManager = new QueryManager<SalaryPayment>(this._core, salaryPayment))
                    {
                        queryManager.AddField("NUMBER", salaryPayment.Number);
                        // Dates are stored as invariant "yyyy-MM-dd HH:mm:ss" text, so the stored
                        // form does not depend on the user's culture.
                        queryManager.AddField("DATE", salaryPayment.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        queryManager.AddField("PURPOSE", salaryPayment.Purpose);
                        queryManager.AddField("PAYMENTPERCENT", salaryPayment.PaymentPercent);
                        queryManager.AddField("TODATE", salaryPayment.ToDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        queryManager.AddField("TOTALPAYMENTAMOUNT", salaryPayment.TotalPaymentAmount);
                        queryManager.AddField("DELETED", 0);
                        queryManager.ExecuteNonQuery();
                    }
                    // DialogResult is set before CloseDialog so that ShowDialog returns OK to the
                    // caller.
                    this.DialogResult = DialogResult.OK;
                    this.CloseDialog();
                }
            }
            catch (FormatException)
            {
                // This is reached when the percent or the number cannot be parsed; the dialog
                // stays open.
                MessageBox.Show("Некорректные данные. Введите процент.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each row is matched to its saved record by number and staff ID. Unchecked rows, and rows
        /// whose amount rounds to zero or below, are deleted; the rest get their new amount. This
        /// path has no insert, so only rows that were loaded from the database can be kept. The
        /// header is then rewritten with the recomputed total. There is no FormatException handler
        /// here, so parse errors go to the caller.
        /// </summary>
        private void SaveEditPayment()
        {
            try
            {
                this.tbFinishedJobsPercent.Text = this.tbFinishedJobsPercent.Text.Replace(',', '.');
                Decimal paymentPercent = !string.IsNullOrEmpty(this.tbFinishedJobsPercent.Text) ? Decimal.Parse(this.tbFinishedJobsPercent.Text, CultureInfo.InvariantCulture) : 0M;
                long number = long.Parse(this.tbNumber.Text);
                Decimal totalPaymentAmount = 0M;
                foreach (ListViewItem listViewItem in this.lvStaffSalaries.Items)
                {
                    Staff staff = (Staff)listViewItem.Tag;
                    // Unchecking an employee in edit mode removes that employee's record from this
                    // payment.
                    if (!listViewItem.Checked)
                    {
                        using (IQueryManager<StaffSalaryPayment> staffSalaryPaymentQueryManager = new QueryManager<StaffSalaryPayment>(this._core, new StaffSalaryPayment()))
                        {
                            staffSalaryPaymentQueryManager.AddCondition("NUMBER", number);
                            staffSalaryPaymentQueryManager.AddCondition("STAFFID", staff.ID);
                            staffSalaryPaymentQueryManager.AddCondition("DELETED", 0);
                            staffSalaryPaymentQueryManager.Delete();
                        }
                    }
                    else
                    {
                        Decimal payAmount = GetDecimalFromString(listViewItem.SubItems[2].Text);
                        Decimal roundedPayAmount = Math.Round(payAmount, 2, MidpointRounding.ToEven);
                        // Example: an amount edited down to 0 deletes the record rather than
                        // storing a zero payment.
                        if (roundedPayAmount <= 0M)
                        {
                            using (IQueryManager<StaffSalaryPayment> staffSalaryPaymentQueryManager = new QueryManager<StaffSalaryPayment>(this._core, new StaffSalaryPayment()))
                            {
                                staffSalaryPaymentQueryManager.AddCondition("NUMBER", number);
                                staffSalaryPaymentQueryManager.AddCondition("STAFFID", staff.ID);
                                staffSalaryPaymentQueryManager.AddCondition("DELETED", 0);
                                staffSalaryPaymentQueryManager.Delete();
                            }
                        }
                        else
                        {
                            // The new total counts only records that remain after this save, so
                            // deleted rows drop out of TotalPaymentAmount.
                            totalPaymentAmount += roundedPayAmount;
                            StaffSalaryPayment staffSalaryPayment = new StaffSalaryPayment();
                            staffSalaryPayment.Number = number;
                            staffSalaryPayment.StaffID = staff.ID;
                            staffSalaryPayment.PaymentAmount = roundedPayAmount;
                            staffSalaryPayment.Deleted = false;
                            using (IQueryManager<StaffSalaryPayment> staffSalaryPaymentQueryManager = new QueryManager<StaffSalaryPayment>(this._core, staffSalaryPayment))
                            {
                                staffSalaryPaymentQueryManager.AddKey("NUMBER", staffSalaryPayment.Number);
                                staffSalaryPaymentQueryManager.AddCondition("NUMBER", staffSalaryPayment.Number);
                                staffSalaryPaymentQueryManager.AddKey("STAFFID", staffSalaryPayment.StaffID);
                                staffSalaryPaymentQueryManager.AddCondition("STAFFID", staffSalaryPayment.StaffID);
                                staffSalaryPaymentQueryManager.AddKey("DELETED", 0);
                                staffSalaryPaymentQueryManager.AddCondition("DELETED", 0);
                                staffSalaryPaymentQueryManager.AddField("PAYMENTAMOUNT", staffSalaryPayment.PaymentAmount);
                                staffSalaryPaymentQueryManager.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Date, purpose and both dates come from controls disabled in edit mode, so they
                // are written back unchanged; only the total can differ.
                SalaryPayment salaryPayment = new SalaryPayment();
                salaryPayment.Number = number;
                salaryPayment.Date = this.dtpDate.Value;
                salaryPayment.Purpose = this.cbPurpose.Text;
                salaryPayment.PaymentPercent = paymentPercent;
                salaryPayment.ToDate = this.dtpPaymentDate.Value;
                salaryPayment.TotalPaymentAmount = totalPaymentAmount;
                salaryPayment.Deleted = false;
                using (IQueryManager<SalaryPayment> queryManager = new QueryManager<SalaryPayment>(this._core, salaryPayment))
                {
                    queryManager.AddKey("NUMBER", salaryPayment.Number);
                    queryManager.AddCondition("NUMBER", salaryPayment.Number);
                    queryManager.AddKey("DELETED", 0);
                    queryManager.AddCondition("DELETED", 0);
                    queryManager.AddField("DATE", salaryPayment.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    queryManager.AddField("PURPOSE", salaryPayment.Purpose);
                    queryManager.AddField("PAYMENTPERCENT", salaryPayment.PaymentPercent);
                    queryManager.AddField("TODATE", salaryPayment.ToDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    queryManager.AddField("TOTALPAYMENTAMOUNT", salaryPayment.TotalPaymentAmount);
                    queryManager.ExecuteNonQuery();
                }
                this.DialogResult = DialogResult.OK;
                this.CloseDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before CloseDialog so that ShowDialog returns Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.CloseDialog();
        }

        /// <summary>
        /// The key is first checked against the character rules, then blocked if the text it would
        /// produce is above 100. Example: with "95" in the box, typing "0" would give 950, so it is
        /// blocked.
        /// </summary>
        private void TbFinishedJobsPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (FinishedJobsPercentKeyPress(textBox, e.KeyChar))
                e.Handled = true;
            else if (GetParsedPercentValue(textBox, e.KeyChar) > 100M)
                e.Handled = true;
        }

        /// <summary>
        /// Builds the text as it would be after the key. A printable character replaces the
        /// selection, Backspace removes the character before the caret, and 'd' removes the one
        /// after it. A typed 'd' is already blocked by FinishedJobsPercentKeyPress, so 'd' here
        /// only comes from the Delete path in KeyDown.
        /// </summary>
        private decimal GetParsedPercentValue(TextBox textBox, char symbol)
        {
            int start = this.tbFinishedJobsPercent.SelectionStart, length = this.tbFinishedJobsPercent.SelectionLength;
            this.tbFinishedJobsPercent.Text = tbFinishedJobsPercent.Text.Replace(',', '.');
            this.tbFinishedJobsPercent.Select(start, length);
            string s = this.tbFinishedJobsPercent.Text;
            if (!char.IsControl(symbol) && symbol != 'd')
            {
                s = s.Remove(this.tbFinishedJobsPercent.SelectionStart, this.tbFinishedJobsPercent.SelectionLength);
                s = s.Insert(this.tbFinishedJobsPercent.SelectionStart, symbol.ToString());
            }
            else if (symbol == (char)Keys.Back && this.tbFinishedJobsPercent.SelectionStart > 0)
                s = s.Remove(this.tbFinishedJobsPercent.SelectionStart - 1, 1);
            else if (symbol == 'd' && this.tbFinishedJobsPercent.SelectionStart < s.Length)
                s = s.Remove(this.tbFinishedJobsPercent.SelectionStart, 1);
            decimal value;
            // Empty or unparsable text, such as a lone ".", counts as 0, so it never blocks the
            // key. Example: "100." parses as 100 and is allowed.
            return string.IsNullOrEmpty(s) || !Decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? 0.0M : value;
        }

        /// <summary>
        /// Rebuilds every row with pay = debt × percent / 100, rounded to even at two places.
        /// Example: debt 250.56 at 50% gives 125.28. Each row keeps its check state, and the four
        /// total boxes get the sums of the rounded values. A negative debt gives a negative pay,
        /// which the save methods then skip or delete. It always returns false.
        /// </summary>
        private bool RecalculatePayToStaffAmount(Decimal percentToPay)
        {
            Decimal totalPayToStaff = 0M;
            Decimal totalDebt = 0M;
            Decimal totalEarnedAmount = 0M;
            Decimal totalPaidAmount = 0M;
            foreach (ListViewItem viewItemStaff in this.lvStaffSalaries.Items.Cast<ListViewItem>().ToList())
            {
                Staff staff = (Staff)viewItemStaff.Tag;
                Decimal currentPayToStaff = GetDecimalFromString(viewItemStaff.SubItems[2].Text);
                Decimal debt = GetDecimalFromString(viewItemStaff.SubItems[3].Text);
                Decimal earnedAmount = GetDecimalFromString(viewItemStaff.SubItems[4].Text);
                Decimal paidAmount = GetDecimalFromString(viewItemStaff.SubItems[5].Text);
                Decimal payToStaff = debt * (percentToPay / 100M);
                Decimal roundedPayToStaff = Math.Round(payToStaff, 2, MidpointRounding.ToEven);
                Decimal roundedDebt = Math.Round(debt, 2, MidpointRounding.ToEven);
                Decimal roundedEarnedAmount = Math.Round(earnedAmount, 2, MidpointRounding.ToEven);
                Decimal roundedPaidAmount = Math.Round(paidAmount, 2, MidpointRounding.ToEven);
                // Removing the row and re-adding it moves it to the end of the list, so after one
                // full pass the rows come back in their original order. The loop runs over a copy
                // of Items, since the list changes while it runs.
                this.lvStaffSalaries.Items.Remove(viewItemStaff);
                this.AddStaffSalaryRowItem(staff, roundedPayToStaff, roundedDebt, roundedEarnedAmount, roundedPaidAmount, viewItemStaff.Checked);
                totalPayToStaff += roundedPayToStaff;
                totalDebt += roundedDebt;
                totalEarnedAmount += roundedEarnedAmount;
                totalPaidAmount += roundedPaidAmount;
            }
            this.tbGive.Text = totalPayToStaff.ToString();
            this.tbDebt.Text = totalDebt.ToString();
            this.tbDone.Text = totalEarnedAmount.ToString();
            this.tbGiven.Text = totalPaidAmount.ToString();
            return false;
        }

        /// <summary>
        /// Turns a comma into a dot and parses with the invariant culture, so text written by
        /// decimal.ToString() in a comma-decimal culture still reads back. Empty text gives 0; any
        /// other unparsable text throws FormatException.
        /// </summary>
        private Decimal GetDecimalFromString(string numString)
        {
            string s = numString.Replace(',', '.');
            return !string.IsNullOrEmpty(s) ? Decimal.Parse(s, CultureInfo.InvariantCulture) : 0M;
        }

        /// <summary>
        /// Returns true to block the key. It allows only digits, control keys and one decimal
        /// separator ('.' or ','), and at most two digits after the separator when typing
        /// at the end with no selection.
        /// </summary>
        private bool FinishedJobsPercentKeyPress(TextBox textBox, char keyChar)
        {
            // Letters, spaces and other symbols are blocked; digits, control keys and both
            // separators go on to the next checks.
            if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && (keyChar != '.' && keyChar != ','))
                return true;
            // A second separator is blocked, whether the one already present is a dot or a comma.
            if ((keyChar == '.' || keyChar == ',') && (textBox.Text.Contains('.') || textBox.Text.Contains(',')))
                return true;
            if (keyChar != (char)Keys.Back)
            {
                int indexOfPoint = -1;
                if (textBox.Text.Contains('.'))
                    indexOfPoint = textBox.Text.IndexOf('.');
                else if (textBox.Text.Contains(','))
                    indexOfPoint = textBox.Text.IndexOf(',');
                // Example: in "12.34" with the caret at the end, the length 5 minus the separator
                // index 2 is 3, which is more than 2, so a third decimal is blocked. In "12.3" it
                // is 2, so a second decimal is allowed. Digits typed before the separator are
                // limited only by the 100 check.
                if (indexOfPoint > -1 && textBox.SelectionLength < 1 && textBox.SelectionStart > indexOfPoint && textBox.Text.Length - indexOfPoint > 2)
                    return true;
            }
            // A comma already in the text is turned into a dot so later invariant-culture parsing
            // works; the caret and selection are put back, as setting Text moves the caret to 0.
            if (textBox.Text.Contains(','))
            {
                int start = textBox.SelectionStart, length = textBox.SelectionLength;
                textBox.Text = textBox.Text.Replace(',', '.');
                textBox.Select(start, length);
            }
            return false;
        }

        /// <summary>
        /// The Delete key does not raise KeyPress, so it is checked here by passing 'd'. Example:
        /// in "10.5" with the caret before the dot, Delete would leave "105", so the key is
        /// blocked.
        /// </summary>
        private void TbFinishedJobsPercent_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (e.KeyData != Keys.Delete || this.GetParsedPercentValue(textBox, 'd') <= 100M)
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Opens the amount dialog for the selected row and returns Abort when no row is selected.
        /// On OK, the new amount replaces column 2, and the to-give total is summed again over all
        /// rows, checked or not; the other totals are left as they were.
        /// </summary>
        private DialogResult OpenEditToPayAmountDialog(
          ICore core,
          Type type,
          Panel parentPanel)
        {
            if (this.lvStaffSalaries.SelectedItems.Count < 1 || this.lvStaffSalaries.SelectedItems[0] == null || this.lvStaffSalaries.SelectedItems[0].SubItems[2] == null)
                return DialogResult.Abort;
            // The type must be a Form with a parameterless constructor that implements IView,
            // because Init and FormBackColor are called on it.
            Form form = Activator.CreateInstance(type) as Form;
            IView instance = form as IView;
            instance.Init(core);
            instance.FormBackColor = this.pnlAddEditSalaries.BackColor;
            frmEditToPayAmountDialog editToPayAmountDialog = form as frmEditToPayAmountDialog;
            // Unlike GetDecimalFromString, this parses with the current culture, matching the text
            // that AddStaffSalaryRowItem wrote with ToString().
            Decimal currentAmount = Decimal.Parse(lvStaffSalaries.SelectedItems[0].SubItems[2].Text);
            editToPayAmountDialog?.InitEditToPayAmount(currentAmount);
            // Shown without a border, centered over the parent, to match this dialog's own
            // borderless look.
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterParent;
            var res = form.ShowDialog(parentPanel);
            if (res == DialogResult.OK)
            {
                Decimal newAmount = editToPayAmountDialog.NewAmount;
                lvStaffSalaries.SelectedItems[0].SubItems[2].Text = newAmount.ToString();
                Decimal totalPayToStaff = 0M;
                foreach (ListViewItem viewItemStaff in this.lvStaffSalaries.Items)
                    totalPayToStaff += Decimal.Parse(viewItemStaff.SubItems[2].Text);
                this.tbGive.Text = totalPayToStaff.ToString();
            }
            GC.Collect();
            return res;
        }

        /// <summary>
        /// The list is rebuilt from the database before applying the percent, so manual edits to
        /// amounts are dropped and debts reflect current data. A percent that can't be read, such
        /// as a lone separator, is reported and the list is kept.
        /// </summary>
        private void BtnCalculate_Click(object sender, EventArgs e)
        {
            this.tbFinishedJobsPercent.Text = this.tbFinishedJobsPercent.Text.Replace(',', '.');
            string s = this.tbFinishedJobsPercent.Text;
            Decimal percentToPay;
            try
            {
                percentToPay = !string.IsNullOrEmpty(s) ? Decimal.Parse(s, CultureInfo.InvariantCulture) : 0M;
            }
            catch (FormatException)
            {
                MessageBox.Show("Некорректные данные. Введите процент.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The list must be cleared here because LoadListViewData only appends rows.
            this.lvStaffSalaries.Items.Clear();
            this.LoadListViewData();
            this.RecalculatePayToStaffAmount(percentToPay);
        }

        /// <summary>
        /// Handles Edit in the row context menu; the dialog result is not used here, and exceptions
        /// are passed on unchanged.
        /// </summary>
        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenEditToPayAmountDialog(this._core, typeof(frmEditToPayAmountDialog), this.pnlAddEditSalaries);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
