/*
 * Shows one staff record in editable controls, either blank for a new entry or filled from an
 * existing Staff, and writes it back as a single keyed query on save. The caller loads the
 * controls with InitNewStaffData or InitEditStaffData and then shows the form. btnSave_Click
 * rebuilds a Staff from the controls and writes it through QueryManager. Both buttons set
 * DialogResult and then go through CloseDialog, which clears, closes and disposes the form. An
 * empty date travels as the accepted picker's MinDate, both when loading and when saving.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Catalogs.Staffs.Dialogs
{
    /// <summary>
    /// Dialog for adding or editing one staff record; Init must supply the core before Save, since
    /// the query manager is built from it.
    /// </summary>
    public class frmAddEditStaffDialog : Form, IView
    {
        #region Private Members

        /// <summary>
        /// Set only by Init and read only when the save handler builds its QueryManager.
        /// </summary>
        private ICore _core;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpAddEditStaff;
        private Panel pnlBackground;
        private GroupBox gbStaffInfo;
        private TextBox tbAddress;
        private Label lblAddress;
        private TextBox tbFullName;
        private Label lblFullName;
        private TextBox tbPersonnelNumber;
        private Label lblPersonnelNumber;
        private Button btnCancel;
        private Button btnSave;
        private Panel pnlAddEditStaff;
        private DateTimePicker dtpFiredDate;
        private DateTimePicker dtpAcceptedDate;
        private Label lblFiredDate;
        private Label lblAcceptedDate;
        private TextBox tbPhoneNumber;
        private Label lblPhoneNumber;

        #endregion

        #region Public Members

        public event UIEventHandler UIEvent;
        /// <summary>
        /// The getter reports the outer panel's colour, while the setter always repaints the inner
        /// panel white, whatever value it is given.
        /// </summary>
        public System.Drawing.Color FormBackColor
        {
            get { return this.pnlAddEditStaff.BackColor; }
            set
            {
                this.pnlAddEditStaff.BackColor = value;
                this.pnlBackground.BackColor = System.Drawing.Color.White;
            }
        }

        #endregion

        public frmAddEditStaffDialog()
        {
            // Only builds the controls, so the pickers keep their default value and check state
            // until one of the Init*Data methods runs.
            InitializeComponent();
        }

        #region Public methods

        /// <summary>
        /// Stores the core and does nothing else, so it may be called before or after the data is
        /// loaded.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;
        }

        /// <summary>
        /// Uses the same reset as closing, which also re-enables the personnel number box that an
        /// earlier edit call may have locked.
        /// </summary>
        public void InitNewStaffData()
        {
            ClearDialogData();
        }

        /// <summary>
        /// Expects a non-null staff, because its fields are read straight away.
        /// </summary>
        public void InitEditStaffData(Staff staff)
        {
            tbPersonnelNumber.Text = staff.PersonnelNumber;
            // The personnel number is the record key, so it cannot be edited; ClearDialogData
            // enables it again for a new entry.
            tbPersonnelNumber.Enabled = false;
            tbFullName.Text = staff.FullName;
            tbAddress.Text = staff.Address;
            tbPhoneNumber.Text = staff.PhoneNumber;
            // Value is assigned before Checked, so a stored minimum date still loads into the
            // picker and only the check box marks it as unset.
            dtpAcceptedDate.Value = staff.AcceptedDate;
            dtpFiredDate.Value = staff.FiredDate;
            if (staff.AcceptedDate == dtpAcceptedDate.MinDate)
            {
                dtpAcceptedDate.Checked = false;
            }
            else
            {
                dtpAcceptedDate.Checked = true;
            }

            // The fired date is compared against the accepted picker's MinDate; both pickers keep
            // the default minimum, so an unset dismissal date comes back unchecked.
            if (staff.FiredDate == dtpAcceptedDate.MinDate)
            {
                dtpFiredDate.Checked = false;
            }
            else
            {
                dtpFiredDate.Checked = true;
            }
        }

        /// <summary>
        /// Present for IView; the panel it is given is left untouched, so this dialog adds no extra
        /// buttons.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }

        #endregion

        #region Private methods

        private void CloseDialog()
        {
            // Clearing before Close means any later read of the fields sees empty values, not the
            // last record.
            ClearDialogData();
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Puts every input into the state a new record starts from, with empty text, an editable
        /// key box and both dates unset.
        /// </summary>
        private void ClearDialogData()
        {
            tbPersonnelNumber.Text = string.Empty;
            tbPersonnelNumber.Enabled = true;
            tbFullName.Text = string.Empty;
            tbAddress.Text = string.Empty;
            tbPhoneNumber.Text = string.Empty;
            // MinDate stands for "no date"; InitEditStaffData reads that value back as an
            // unchecked picker.
            dtpAcceptedDate.Value = dtpAcceptedDate.MinDate;
            dtpAcceptedDate.Checked = false;
            dtpFiredDate.Value = dtpAcceptedDate.MinDate;
            dtpFiredDate.Checked = false;
        }

        #endregion

        #region Event handlers

        #region Button click handlers

        /// <summary>
        /// Fields are taken from the controls exactly as typed. Fired comes only from the dismissal
        /// check box, so checking that box with any date marks the staff member as fired.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An unchecked date box saves the picker's MinDate, which InitEditStaffData reads
                // back as an unchecked box. Fired follows the dismissal check box.
                Staff staff = new Staff
                {
                    PersonnelNumber = tbPersonnelNumber.Text,
                    FullName = tbFullName.Text,
                    Address = tbAddress.Text,
                    PhoneNumber = tbPhoneNumber.Text,
                    AcceptedDate = dtpAcceptedDate.Checked ? dtpAcceptedDate.Value : dtpAcceptedDate.MinDate,
                    FiredDate = dtpFiredDate.Checked ? dtpFiredDate.Value : dtpAcceptedDate.MinDate,
                    Fired = dtpFiredDate.Checked,
                    Deleted = false
                };

                // The using block disposes the query manager once the single write finishes or
                // throws.
                using (var queryManager = new QueryManager<Staff>(_core, staff))
                {
                    // The personnel number is given both as the key and as the match condition, so
                    // saving an existing number writes to that row rather than adding a second
                    // one.
                    queryManager.AddKey("PERSONNELNUMBER", staff.PersonnelNumber);
                    queryManager.AddCondition("PERSONNELNUMBER", staff.PersonnelNumber);
                    queryManager.AddField("FULLNAME", staff.FullName);
                    queryManager.AddField("ADDRESS", staff.Address);
                    queryManager.AddField("PHONENUMBER", staff.PhoneNumber);
                    // Dates are written as invariant-culture text so the stored value does not
                    // change with the user's regional settings.
                    queryManager.AddField("ACCEPTEDDATE", staff.AcceptedDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
                    queryManager.AddField("FIREDDATE", staff.FiredDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
                    // FIRED is passed as the bool itself, unlike the dates, which are converted to
                    // text first.
                    queryManager.AddField("FIRED", staff.Fired);
                    // Every save stores DELETED as 0, so saving a record clears its deleted mark.
                    queryManager.AddField("DELETED", 0);
                    queryManager.ExecuteNonQuery();
                }

                // DialogResult is set before CloseDialog disposes the form, so the caller can
                // still read the outcome.
                DialogResult = DialogResult.OK;
                this.CloseDialog();
            }
            catch (Exception)
            {
                // Rethrowing skips both the DialogResult assignment and CloseDialog, so after a
                // failed write the form stays open with its inputs intact.
                throw;
            }
        }

        /// <summary>
        /// Nothing is written; the inputs are cleared and the form is disposed, so the caller
        /// learns only that the dialog was cancelled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.CloseDialog();
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Reached with disposing set to true through the Dispose() call in CloseDialog; the base
        /// call then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a single table cell holding the coloured outer panel, which holds the white inner
        /// panel with the group box and both buttons. Both date pickers show a check box, which the
        /// load and save code reads as "date set".
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpAddEditStaff = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAddEditStaff = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbStaffInfo = new System.Windows.Forms.GroupBox();
            this.dtpFiredDate = new System.Windows.Forms.DateTimePicker();
            this.dtpAcceptedDate = new System.Windows.Forms.DateTimePicker();
            this.lblFiredDate = new System.Windows.Forms.Label();
            this.lblAcceptedDate = new System.Windows.Forms.Label();
            this.tbPhoneNumber = new System.Windows.Forms.TextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.lblFullName = new System.Windows.Forms.Label();
            this.tbPersonnelNumber = new System.Windows.Forms.TextBox();
            this.lblPersonnelNumber = new System.Windows.Forms.Label();
            this.tlpAddEditStaff.SuspendLayout();
            this.pnlAddEditStaff.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbStaffInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAddEditStaff
            // 
            this.tlpAddEditStaff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpAddEditStaff.AutoSize = true;
            this.tlpAddEditStaff.BackColor = System.Drawing.Color.Transparent;
            this.tlpAddEditStaff.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpAddEditStaff.ColumnCount = 1;
            this.tlpAddEditStaff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditStaff.Controls.Add(this.pnlAddEditStaff, 0, 0);
            this.tlpAddEditStaff.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpAddEditStaff.Location = new System.Drawing.Point(-1, -1);
            this.tlpAddEditStaff.Name = "tlpAddEditStaff";
            this.tlpAddEditStaff.RowCount = 1;
            this.tlpAddEditStaff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditStaff.Size = new System.Drawing.Size(426, 256);
            this.tlpAddEditStaff.TabIndex = 2;
            // 
            // pnlAddEditStaff
            // 
            this.pnlAddEditStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAddEditStaff.BackColor = System.Drawing.Color.White;
            this.pnlAddEditStaff.Controls.Add(this.pnlBackground);
            this.pnlAddEditStaff.Location = new System.Drawing.Point(4, 4);
            this.pnlAddEditStaff.Name = "pnlAddEditStaff";
            this.pnlAddEditStaff.Size = new System.Drawing.Size(418, 248);
            this.pnlAddEditStaff.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnSave);
            this.pnlBackground.Controls.Add(this.gbStaffInfo);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(410, 240);
            this.pnlBackground.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(228, 201);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(103, 201);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbStaffInfo
            // 
            this.gbStaffInfo.Controls.Add(this.dtpFiredDate);
            this.gbStaffInfo.Controls.Add(this.dtpAcceptedDate);
            this.gbStaffInfo.Controls.Add(this.lblFiredDate);
            this.gbStaffInfo.Controls.Add(this.lblAcceptedDate);
            this.gbStaffInfo.Controls.Add(this.tbPhoneNumber);
            this.gbStaffInfo.Controls.Add(this.lblPhoneNumber);
            this.gbStaffInfo.Controls.Add(this.tbAddress);
            this.gbStaffInfo.Controls.Add(this.lblAddress);
            this.gbStaffInfo.Controls.Add(this.tbFullName);
            this.gbStaffInfo.Controls.Add(this.lblFullName);
            this.gbStaffInfo.Controls.Add(this.tbPersonnelNumber);
            this.gbStaffInfo.Controls.Add(this.lblPersonnelNumber);
            this.gbStaffInfo.Location = new System.Drawing.Point(3, 3);
            this.gbStaffInfo.Name = "gbStaffInfo";
            this.gbStaffInfo.Size = new System.Drawing.Size(404, 184);
            this.gbStaffInfo.TabIndex = 8;
            this.gbStaffInfo.TabStop = false;
            this.gbStaffInfo.Text = "Основная информация";
            // 
            // dtpFiredDate
            // 
            this.dtpFiredDate.Location = new System.Drawing.Point(127, 153);
            this.dtpFiredDate.Name = "dtpFiredDate";
            this.dtpFiredDate.ShowCheckBox = true;
            this.dtpFiredDate.Size = new System.Drawing.Size(251, 20);
            this.dtpFiredDate.TabIndex = 6;
            // 
            // dtpAcceptedDate
            // 
            this.dtpAcceptedDate.Location = new System.Drawing.Point(127, 127);
            this.dtpAcceptedDate.Name = "dtpAcceptedDate";
            this.dtpAcceptedDate.ShowCheckBox = true;
            this.dtpAcceptedDate.Size = new System.Drawing.Size(251, 20);
            this.dtpAcceptedDate.TabIndex = 5;
            // 
            // lblFiredDate
            // 
            this.lblFiredDate.BackColor = System.Drawing.Color.White;
            this.lblFiredDate.Location = new System.Drawing.Point(17, 156);
            this.lblFiredDate.Name = "lblFiredDate";
            this.lblFiredDate.Size = new System.Drawing.Size(104, 23);
            this.lblFiredDate.TabIndex = 10;
            this.lblFiredDate.Text = "Дата увольнения:";
            this.lblFiredDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFiredDate.UseCompatibleTextRendering = true;
            // 
            // lblAcceptedDate
            // 
            this.lblAcceptedDate.BackColor = System.Drawing.Color.White;
            this.lblAcceptedDate.Location = new System.Drawing.Point(17, 130);
            this.lblAcceptedDate.Name = "lblAcceptedDate";
            this.lblAcceptedDate.Size = new System.Drawing.Size(104, 23);
            this.lblAcceptedDate.TabIndex = 8;
            this.lblAcceptedDate.Text = "Дата принятия:";
            this.lblAcceptedDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAcceptedDate.UseCompatibleTextRendering = true;
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.Location = new System.Drawing.Point(127, 101);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.Size = new System.Drawing.Size(251, 20);
            this.tbPhoneNumber.TabIndex = 4;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.BackColor = System.Drawing.Color.White;
            this.lblPhoneNumber.Location = new System.Drawing.Point(17, 104);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(104, 23);
            this.lblPhoneNumber.TabIndex = 6;
            this.lblPhoneNumber.Text = "Телефон:";
            this.lblPhoneNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPhoneNumber.UseCompatibleTextRendering = true;
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(127, 75);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(251, 20);
            this.tbAddress.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.BackColor = System.Drawing.Color.White;
            this.lblAddress.Location = new System.Drawing.Point(17, 78);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(104, 17);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "Адрес:";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAddress.UseCompatibleTextRendering = true;
            // 
            // tbFullName
            // 
            this.tbFullName.Location = new System.Drawing.Point(127, 49);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.Size = new System.Drawing.Size(251, 20);
            this.tbFullName.TabIndex = 2;
            // 
            // lblFullName
            // 
            this.lblFullName.BackColor = System.Drawing.Color.White;
            this.lblFullName.Location = new System.Drawing.Point(17, 52);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(104, 17);
            this.lblFullName.TabIndex = 2;
            this.lblFullName.Text = "Ф.И.О.:";
            this.lblFullName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFullName.UseCompatibleTextRendering = true;
            // 
            // tbPersonnelNumber
            // 
            this.tbPersonnelNumber.Location = new System.Drawing.Point(127, 23);
            this.tbPersonnelNumber.Name = "tbPersonnelNumber";
            this.tbPersonnelNumber.Size = new System.Drawing.Size(251, 20);
            this.tbPersonnelNumber.TabIndex = 1;
            // 
            // lblPersonnelNumber
            // 
            this.lblPersonnelNumber.BackColor = System.Drawing.Color.White;
            this.lblPersonnelNumber.Location = new System.Drawing.Point(17, 26);
            this.lblPersonnelNumber.Name = "lblPersonnelNumber";
            this.lblPersonnelNumber.Size = new System.Drawing.Size(104, 23);
            this.lblPersonnelNumber.TabIndex = 0;
            this.lblPersonnelNumber.Text = "Табельный №:";
            this.lblPersonnelNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPersonnelNumber.UseCompatibleTextRendering = true;
            // 
            // frmAddEditStaffDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 254);
            this.ControlBox = false;
            this.Controls.Add(this.tlpAddEditStaff);
            this.Name = "frmAddEditStaffDialog";
            this.Text = "Staff";
            this.tlpAddEditStaff.ResumeLayout(false);
            this.pnlAddEditStaff.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbStaffInfo.ResumeLayout(false);
            this.gbStaffInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
