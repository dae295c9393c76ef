using System.Windows.Forms;

namespace DORTATIA.Services.Journals.Salaries.Dialogs
{
    partial class frmAddEditSalariesDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpSalaries = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAddEditSalaries = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.tbGiven = new System.Windows.Forms.TextBox();
            this.lblGiven = new System.Windows.Forms.Label();
            this.tbDone = new System.Windows.Forms.TextBox();
            this.lblDone = new System.Windows.Forms.Label();
            this.tbDebt = new System.Windows.Forms.TextBox();
            this.lblDebt = new System.Windows.Forms.Label();
            this.tbGive = new System.Windows.Forms.TextBox();
            this.lblGive = new System.Windows.Forms.Label();
            this.gbCalculate = new System.Windows.Forms.GroupBox();
            this.dtpPaymentDate = new System.Windows.Forms.DateTimePicker();
            this.lblPaymentDate = new System.Windows.Forms.Label();
            this.tbFinishedJobsPercent = new System.Windows.Forms.TextBox();
            this.lblFinishedJobsPercent = new System.Windows.Forms.Label();
            this.cbPurpose = new System.Windows.Forms.ComboBox();
            this.lblPurpose = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbPayRoll = new System.Windows.Forms.GroupBox();
            this.lvStaffSalaries = new System.Windows.Forms.ListView();
            this.chStaffCheckBox = new System.Windows.Forms.ColumnHeader();
            this.clEmployee = new System.Windows.Forms.ColumnHeader();
            this.clToGive = new System.Windows.Forms.ColumnHeader();
            this.clDebt = new System.Windows.Forms.ColumnHeader();
            this.clDone = new System.Windows.Forms.ColumnHeader();
            this.clTotalIssued = new System.Windows.Forms.ColumnHeader();
            this.cmsStaffSalaries = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpSalaries.SuspendLayout();
            this.pnlAddEditSalaries.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbTotal.SuspendLayout();
            this.gbCalculate.SuspendLayout();
            this.gbPayRoll.SuspendLayout();
            this.cmsStaffSalaries.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpSalaries
            // 
            this.tlpSalaries.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.tlpSalaries.AutoSize = true;
            this.tlpSalaries.BackColor = System.Drawing.Color.Transparent;
            this.tlpSalaries.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpSalaries.ColumnCount = 1;
            this.tlpSalaries.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSalaries.Controls.Add(this.pnlAddEditSalaries, 0, 0);
            this.tlpSalaries.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSalaries.Location = new System.Drawing.Point(-1, -1);
            this.tlpSalaries.Name = "tlpSalaries";
            this.tlpSalaries.RowCount = 1;
            this.tlpSalaries.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSalaries.Size = new System.Drawing.Size(933, 379);
            this.tlpSalaries.TabIndex = 2;
            // 
            // pnlAddEditSalaries
            // 
            this.pnlAddEditSalaries.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.pnlAddEditSalaries.BackColor = System.Drawing.Color.White;
            this.pnlAddEditSalaries.Controls.Add(this.pnlBackground);
            this.pnlAddEditSalaries.Location = new System.Drawing.Point(4, 4);
            this.pnlAddEditSalaries.Name = "pnlAddEditSalaries";
            this.pnlAddEditSalaries.Size = new System.Drawing.Size(925, 371);
            this.pnlAddEditSalaries.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.pnlBackground.Controls.Add(this.gbTotal);
            this.pnlBackground.Controls.Add(this.gbCalculate);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnSave);
            this.pnlBackground.Controls.Add(this.gbPayRoll);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(917, 363);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbTotal
            // 
            this.gbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTotal.Controls.Add(this.tbGiven);
            this.gbTotal.Controls.Add(this.lblGiven);
            this.gbTotal.Controls.Add(this.tbDone);
            this.gbTotal.Controls.Add(this.lblDone);
            this.gbTotal.Controls.Add(this.tbDebt);
            this.gbTotal.Controls.Add(this.lblDebt);
            this.gbTotal.Controls.Add(this.tbGive);
            this.gbTotal.Controls.Add(this.lblGive);
            this.gbTotal.Location = new System.Drawing.Point(6, 269);
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.Size = new System.Drawing.Size(906, 52);
            this.gbTotal.TabIndex = 12;
            this.gbTotal.TabStop = false;
            this.gbTotal.Text = "Итого";
            // 
            // tbGiven
            // 
            this.tbGiven.Enabled = false;
            this.tbGiven.Location = new System.Drawing.Point(737, 20);
            this.tbGiven.Name = "tbGiven";
            this.tbGiven.Size = new System.Drawing.Size(141, 20);
            this.tbGiven.TabIndex = 10;
            // 
            // lblGiven
            // 
            this.lblGiven.AutoSize = true;
            this.lblGiven.Location = new System.Drawing.Point(682, 23);
            this.lblGiven.Name = "lblGiven";
            this.lblGiven.Size = new System.Drawing.Size(49, 13);
            this.lblGiven.TabIndex = 6;
            this.lblGiven.Text = "Выдано:";
            // 
            // tbDone
            // 
            this.tbDone.Enabled = false;
            this.tbDone.Location = new System.Drawing.Point(518, 20);
            this.tbDone.Name = "tbDone";
            this.tbDone.Size = new System.Drawing.Size(141, 20);
            this.tbDone.TabIndex = 9;
            // 
            // lblDone
            // 
            this.lblDone.AutoSize = true;
            this.lblDone.Location = new System.Drawing.Point(445, 23);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(67, 13);
            this.lblDone.TabIndex = 4;
            this.lblDone.Text = "Выполнено:";
            // 
            // tbDebt
            // 
            this.tbDebt.Enabled = false;
            this.tbDebt.Location = new System.Drawing.Point(278, 20);
            this.tbDebt.Name = "tbDebt";
            this.tbDebt.Size = new System.Drawing.Size(141, 20);
            this.tbDebt.TabIndex = 8;
            // 
            // lblDebt
            // 
            this.lblDebt.AutoSize = true;
            this.lblDebt.Location = new System.Drawing.Point(236, 23);
            this.lblDebt.Name = "lblDebt";
            this.lblDebt.Size = new System.Drawing.Size(36, 13);
            this.lblDebt.TabIndex = 2;
            this.lblDebt.Text = "Долг:";
            // 
            // tbGive
            // 
            this.tbGive.Enabled = false;
            this.tbGive.Location = new System.Drawing.Point(69, 20);
            this.tbGive.Name = "tbGive";
            this.tbGive.Size = new System.Drawing.Size(141, 20);
            this.tbGive.TabIndex = 7;
            // 
            // lblGive
            // 
            this.lblGive.AutoSize = true;
            this.lblGive.Location = new System.Drawing.Point(15, 23);
            this.lblGive.Name = "lblGive";
            this.lblGive.Size = new System.Drawing.Size(48, 13);
            this.lblGive.TabIndex = 0;
            this.lblGive.Text = "Выдать:";
            // 
            // gbCalculate
            // 
            this.gbCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCalculate.Controls.Add(this.dtpPaymentDate);
            this.gbCalculate.Controls.Add(this.lblPaymentDate);
            this.gbCalculate.Controls.Add(this.tbFinishedJobsPercent);
            this.gbCalculate.Controls.Add(this.lblFinishedJobsPercent);
            this.gbCalculate.Controls.Add(this.cbPurpose);
            this.gbCalculate.Controls.Add(this.lblPurpose);
            this.gbCalculate.Controls.Add(this.lblDate);
            this.gbCalculate.Controls.Add(this.dtpDate);
            this.gbCalculate.Controls.Add(this.tbNumber);
            this.gbCalculate.Controls.Add(this.lblNumber);
            this.gbCalculate.Controls.Add(this.btnCalculate);
            this.gbCalculate.Location = new System.Drawing.Point(577, 4);
            this.gbCalculate.Margin = new System.Windows.Forms.Padding(2);
            this.gbCalculate.Name = "gbCalculate";
            this.gbCalculate.Padding = new System.Windows.Forms.Padding(2);
            this.gbCalculate.Size = new System.Drawing.Size(336, 265);
            this.gbCalculate.TabIndex = 11;
            this.gbCalculate.TabStop = false;
            this.gbCalculate.Text = "Расчет";
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.Location = new System.Drawing.Point(166, 122);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.Size = new System.Drawing.Size(141, 20);
            this.dtpPaymentDate.TabIndex = 5;
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Location = new System.Drawing.Point(21, 120);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(139, 23);
            this.lblPaymentDate.TabIndex = 12;
            this.lblPaymentDate.Text = "Дата выплаты";
            this.lblPaymentDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFinishedJobsPercent
            // 
            this.tbFinishedJobsPercent.Location = new System.Drawing.Point(166, 96);
            this.tbFinishedJobsPercent.Name = "tbFinishedJobsPercent";
            this.tbFinishedJobsPercent.Size = new System.Drawing.Size(141, 20);
            this.tbFinishedJobsPercent.TabIndex = 4;
            this.tbFinishedJobsPercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbFinishedJobsPercent_KeyDown);
            this.tbFinishedJobsPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbFinishedJobsPercent_KeyPress);
            // 
            // lblFinishedJobsPercent
            // 
            this.lblFinishedJobsPercent.Location = new System.Drawing.Point(21, 94);
            this.lblFinishedJobsPercent.Name = "lblFinishedJobsPercent";
            this.lblFinishedJobsPercent.Size = new System.Drawing.Size(142, 23);
            this.lblFinishedJobsPercent.TabIndex = 10;
            this.lblFinishedJobsPercent.Text = "% от выполненных работ:";
            this.lblFinishedJobsPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPurpose
            // 
            this.cbPurpose.FormattingEnabled = true;
            this.cbPurpose.Items.AddRange(new object[] {
            "Зарплата"});
            this.cbPurpose.Location = new System.Drawing.Point(166, 69);
            this.cbPurpose.Name = "cbPurpose";
            this.cbPurpose.Size = new System.Drawing.Size(141, 21);
            this.cbPurpose.TabIndex = 3;
            // 
            // lblPurpose
            // 
            this.lblPurpose.Location = new System.Drawing.Point(18, 72);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Size = new System.Drawing.Size(142, 13);
            this.lblPurpose.TabIndex = 8;
            this.lblPurpose.Text = "Назначение:";
            this.lblPurpose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(18, 46);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(142, 13);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "Дата:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(166, 43);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(141, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // tbNumber
            // 
            this.tbNumber.Enabled = false;
            this.tbNumber.Location = new System.Drawing.Point(166, 17);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(141, 20);
            this.tbNumber.TabIndex = 1;
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(15, 16);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(145, 20);
            this.lblNumber.TabIndex = 4;
            this.lblNumber.Text = "Номер:";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalculate
            // 
            this.btnCalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalculate.Location = new System.Drawing.Point(138, 155);
            this.btnCalculate.Margin = new System.Windows.Forms.Padding(2);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(69, 22);
            this.btnCalculate.TabIndex = 6;
            this.btnCalculate.Text = "Расчитать";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.BtnCalculate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(485, 329);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(360, 329);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbPayRoll
            // 
            this.gbPayRoll.Controls.Add(this.lvStaffSalaries);
            this.gbPayRoll.Location = new System.Drawing.Point(6, 5);
            this.gbPayRoll.Name = "gbPayRoll";
            this.gbPayRoll.Size = new System.Drawing.Size(566, 264);
            this.gbPayRoll.TabIndex = 8;
            this.gbPayRoll.TabStop = false;
            this.gbPayRoll.Text = "Начисление зарплаты";
            // 
            // lvStaffSalaries
            // 
            this.lvStaffSalaries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStaffSalaries.CheckBoxes = true;
            this.lvStaffSalaries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStaffCheckBox,
            this.clEmployee,
            this.clToGive,
            this.clDebt,
            this.clDone,
            this.clTotalIssued});
            this.lvStaffSalaries.ContextMenuStrip = this.cmsStaffSalaries;
            this.lvStaffSalaries.FullRowSelect = true;
            this.lvStaffSalaries.Location = new System.Drawing.Point(6, 19);
            this.lvStaffSalaries.MultiSelect = false;
            this.lvStaffSalaries.Name = "lvStaffSalaries";
            this.lvStaffSalaries.Size = new System.Drawing.Size(554, 239);
            this.lvStaffSalaries.TabIndex = 4;
            this.lvStaffSalaries.UseCompatibleStateImageBehavior = false;
            this.lvStaffSalaries.View = System.Windows.Forms.View.Details;
            // 
            // chStaffCheckBox
            // 
            this.chStaffCheckBox.Text = "Выплатить";
            this.chStaffCheckBox.Width = 68;
            // 
            // clEmployee
            // 
            this.clEmployee.Text = "Сотрудник";
            this.clEmployee.Width = 76;
            // 
            // clToGive
            // 
            this.clToGive.Text = "Выдать руб.";
            this.clToGive.Width = 77;
            // 
            // clDebt
            // 
            this.clDebt.Text = "Долг руб.";
            this.clDebt.Width = 66;
            // 
            // clDone
            // 
            this.clDone.Text = "Выполнено руб.";
            this.clDone.Width = 95;
            // 
            // clTotalIssued
            // 
            this.clTotalIssued.Text = "Всего выдано";
            this.clTotalIssued.Width = 87;
            // 
            // cmsStaffSalaries
            // 
            this.cmsStaffSalaries.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEdit});
            this.cmsStaffSalaries.Name = "cmsStaffSalaries";
            this.cmsStaffSalaries.Size = new System.Drawing.Size(129, 26);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(128, 22);
            this.tsmiEdit.Text = "Изменить";
            this.tsmiEdit.Click += new System.EventHandler(this.TsmiEdit_Click);
            // 
            // frmAddEditSalariesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 378);
            this.ControlBox = false;
            this.Controls.Add(this.tlpSalaries);
            this.Name = "frmAddEditSalariesDialog";
            this.Text = "Salaries";
            this.tlpSalaries.ResumeLayout(false);
            this.pnlAddEditSalaries.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbTotal.ResumeLayout(false);
            this.gbTotal.PerformLayout();
            this.gbCalculate.ResumeLayout(false);
            this.gbCalculate.PerformLayout();
            this.gbPayRoll.ResumeLayout(false);
            this.cmsStaffSalaries.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpSalaries;
        private System.Windows.Forms.ListView lvStaffSalaries;
        private System.Windows.Forms.ColumnHeader clEmployee;
        private System.Windows.Forms.ColumnHeader clToGive;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbPayRoll;
        private System.Windows.Forms.ColumnHeader clDebt;
        private System.Windows.Forms.Panel pnlAddEditSalaries;
        private System.Windows.Forms.GroupBox gbCalculate;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblPurpose;
        private System.Windows.Forms.ComboBox cbPurpose;
        private System.Windows.Forms.DateTimePicker dtpPaymentDate;
        private System.Windows.Forms.Label lblPaymentDate;
        private System.Windows.Forms.TextBox tbFinishedJobsPercent;
        private System.Windows.Forms.Label lblFinishedJobsPercent;
        private System.Windows.Forms.ColumnHeader clDone;
        private System.Windows.Forms.ColumnHeader clTotalIssued;
        private System.Windows.Forms.GroupBox gbTotal;
        private System.Windows.Forms.Label lblGive;
        private System.Windows.Forms.TextBox tbGive;
        private System.Windows.Forms.Label lblDebt;
        private System.Windows.Forms.Label lblDone;
        private System.Windows.Forms.TextBox tbDebt;
        private System.Windows.Forms.TextBox tbGiven;
        private System.Windows.Forms.Label lblGiven;
        private System.Windows.Forms.TextBox tbDone;
        private System.Windows.Forms.ColumnHeader chStaffCheckBox;
        private System.Windows.Forms.ContextMenuStrip cmsStaffSalaries;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
    }
}
