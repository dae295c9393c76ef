using System.Windows.Forms;

namespace DORTATIA.Services.Journals.Tills.Views
{
    partial class frmTillsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Fields

        private System.Windows.Forms.TableLayoutPanel tlpTills;
        private System.Windows.Forms.Panel pnlTills;
        private System.Windows.Forms.ListView lvTills;
        private System.Windows.Forms.ColumnHeader chNumber;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chAmount;
        private System.Windows.Forms.ColumnHeader chPurpose;
        private ColumnHeader chDocument;
        private ColumnHeader chNote;
        private ColumnHeader chClient;
        private GroupBox gbSearch;
        private Button btnSearch;
        private TextBox tbNumber;
        private ComboBox cbPurpose;
        private Label lblTotal;
        private TextBox tbTotal;
        private DateTimePicker dtpDateFrom;
        private DateTimePicker dtpDateTo;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiAdd;
        private ToolStripMenuItem tsmiEdit;
        private ToolStripMenuItem tsmiRemove;
        private ToolStripMenuItem tsmiReport;
        private Label lblReceipt;
        private TextBox tbIncoming;
        private Label lblExpenditure;
        private TextBox tbExpenses;
        private Label lblNumber;
        private Label lblDate;
        private Label lblPurpose;
        private ComboBox cbClient;
        private Label lblClient;
        private Label lblDateTo;
        private ToolStripMenuItem tsmiTotalReport;
        private GroupBox gbTills;

        #endregion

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
            this.tlpTills = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTills = new System.Windows.Forms.Panel();
            this.gbTills = new System.Windows.Forms.GroupBox();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.cbClient = new System.Windows.Forms.ComboBox();
            this.lblClient = new System.Windows.Forms.Label();
            this.lblPurpose = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.cbPurpose = new System.Windows.Forms.ComboBox();
            this.tbExpenses = new System.Windows.Forms.TextBox();
            this.lvTills = new System.Windows.Forms.ListView();
            this.chNumber = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chAmount = new System.Windows.Forms.ColumnHeader();
            this.chPurpose = new System.Windows.Forms.ColumnHeader();
            this.chDocument = new System.Windows.Forms.ColumnHeader();
            this.chNote = new System.Windows.Forms.ColumnHeader();
            this.chClient = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTotalReport = new System.Windows.Forms.ToolStripMenuItem();
            this.lblExpenditure = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbIncoming = new System.Windows.Forms.TextBox();
            this.lblReceipt = new System.Windows.Forms.Label();
            this.tlpTills.SuspendLayout();
            this.pnlTills.SuspendLayout();
            this.gbTills.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpTills
            // 
            this.tlpTills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTills.AutoSize = true;
            this.tlpTills.BackColor = System.Drawing.Color.Transparent;
            this.tlpTills.ColumnCount = 1;
            this.tlpTills.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTills.Controls.Add(this.pnlTills, 0, 0);
            this.tlpTills.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpTills.Location = new System.Drawing.Point(0, 0);
            this.tlpTills.Name = "tlpTills";
            this.tlpTills.RowCount = 1;
            this.tlpTills.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTills.Size = new System.Drawing.Size(845, 320);
            this.tlpTills.TabIndex = 2;
            // 
            // pnlTills
            // 
            this.pnlTills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTills.BackColor = System.Drawing.Color.White;
            this.pnlTills.Controls.Add(this.gbTills);
            this.pnlTills.Location = new System.Drawing.Point(3, 3);
            this.pnlTills.Name = "pnlTills";
            this.pnlTills.Size = new System.Drawing.Size(839, 314);
            this.pnlTills.TabIndex = 0;
            // 
            // gbTills
            // 
            this.gbTills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTills.Controls.Add(this.tbTotal);
            this.gbTills.Controls.Add(this.gbSearch);
            this.gbTills.Controls.Add(this.tbExpenses);
            this.gbTills.Controls.Add(this.lvTills);
            this.gbTills.Controls.Add(this.lblExpenditure);
            this.gbTills.Controls.Add(this.lblTotal);
            this.gbTills.Controls.Add(this.tbIncoming);
            this.gbTills.Controls.Add(this.lblReceipt);
            this.gbTills.Location = new System.Drawing.Point(6, 6);
            this.gbTills.Name = "gbTills";
            this.gbTills.Size = new System.Drawing.Size(830, 305);
            this.gbTills.TabIndex = 8;
            this.gbTills.TabStop = false;
            this.gbTills.Text = "Касса";
            // 
            // tbTotal
            // 
            this.tbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTotal.Enabled = false;
            this.tbTotal.Location = new System.Drawing.Point(131, 276);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new System.Drawing.Size(103, 20);
            this.tbTotal.TabIndex = 3;
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.lblDateTo);
            this.gbSearch.Controls.Add(this.cbClient);
            this.gbSearch.Controls.Add(this.lblClient);
            this.gbSearch.Controls.Add(this.lblPurpose);
            this.gbSearch.Controls.Add(this.lblDate);
            this.gbSearch.Controls.Add(this.lblNumber);
            this.gbSearch.Controls.Add(this.dtpDateTo);
            this.gbSearch.Controls.Add(this.dtpDateFrom);
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Controls.Add(this.tbNumber);
            this.gbSearch.Controls.Add(this.cbPurpose);
            this.gbSearch.Location = new System.Drawing.Point(514, 11);
            this.gbSearch.Margin = new System.Windows.Forms.Padding(2);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Padding = new System.Windows.Forms.Padding(2);
            this.gbSearch.Size = new System.Drawing.Size(311, 213);
            this.gbSearch.TabIndex = 1;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Поиск";
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(9, 67);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(140, 23);
            this.lblDateTo.TabIndex = 16;
            this.lblDateTo.Text = "Дата платежа по:";
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbClient
            // 
            this.cbClient.FormattingEnabled = true;
            this.cbClient.Location = new System.Drawing.Point(155, 118);
            this.cbClient.Margin = new System.Windows.Forms.Padding(2);
            this.cbClient.Name = "cbClient";
            this.cbClient.Size = new System.Drawing.Size(150, 21);
            this.cbClient.TabIndex = 5;
            // 
            // lblClient
            // 
            this.lblClient.Location = new System.Drawing.Point(9, 117);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(140, 23);
            this.lblClient.TabIndex = 10;
            this.lblClient.Text = "Клиент:";
            this.lblClient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPurpose
            // 
            this.lblPurpose.Location = new System.Drawing.Point(9, 91);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Size = new System.Drawing.Size(140, 23);
            this.lblPurpose.TabIndex = 9;
            this.lblPurpose.Text = "Назначение:";
            this.lblPurpose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(9, 41);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(140, 23);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "Дата платежа с:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(6, 15);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(143, 23);
            this.lblNumber.TabIndex = 7;
            this.lblNumber.Text = "№ платежа:";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Location = new System.Drawing.Point(155, 68);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(150, 20);
            this.dtpDateTo.TabIndex = 3;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(155, 42);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(150, 20);
            this.dtpDateFrom.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = global::DORTATIA.Services.Properties.Resources.iconfinder___Search_1904672;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSearch.Location = new System.Drawing.Point(105, 151);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 55);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Поиск";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(155, 17);
            this.tbNumber.Margin = new System.Windows.Forms.Padding(2);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(150, 20);
            this.tbNumber.TabIndex = 1;
            // 
            // cbPurpose
            // 
            this.cbPurpose.FormattingEnabled = true;
            this.cbPurpose.Items.AddRange(new object[] {
            " ",
            "Оплата услуг",
            "Зарплата"});
            this.cbPurpose.Location = new System.Drawing.Point(155, 93);
            this.cbPurpose.Margin = new System.Windows.Forms.Padding(2);
            this.cbPurpose.Name = "cbPurpose";
            this.cbPurpose.Size = new System.Drawing.Size(150, 21);
            this.cbPurpose.TabIndex = 4;
            // 
            // tbExpenses
            // 
            this.tbExpenses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbExpenses.Enabled = false;
            this.tbExpenses.Location = new System.Drawing.Point(625, 276);
            this.tbExpenses.Name = "tbExpenses";
            this.tbExpenses.ReadOnly = true;
            this.tbExpenses.Size = new System.Drawing.Size(103, 20);
            this.tbExpenses.TabIndex = 7;
            // 
            // lvTills
            // 
            this.lvTills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvTills.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNumber,
            this.chDate,
            this.chAmount,
            this.chPurpose,
            this.chDocument,
            this.chNote,
            this.chClient});
            this.lvTills.ContextMenuStrip = this.contextMenuStrip1;
            this.lvTills.FullRowSelect = true;
            this.lvTills.Location = new System.Drawing.Point(4, 17);
            this.lvTills.MultiSelect = false;
            this.lvTills.Name = "lvTills";
            this.lvTills.Size = new System.Drawing.Size(505, 255);
            this.lvTills.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvTills.TabIndex = 0;
            this.lvTills.UseCompatibleStateImageBehavior = false;
            this.lvTills.View = System.Windows.Forms.View.Details;
            this.lvTills.DoubleClick += new System.EventHandler(this.LvTills_DoubleClick);
            // 
            // chNumber
            // 
            this.chNumber.Text = "№ платежа";
            this.chNumber.Width = 70;
            // 
            // chDate
            // 
            this.chDate.Text = "Дата платежа";
            this.chDate.Width = 85;
            // 
            // chAmount
            // 
            this.chAmount.Text = "Сумма";
            this.chAmount.Width = 46;
            // 
            // chPurpose
            // 
            this.chPurpose.Text = "Назначение";
            this.chPurpose.Width = 73;
            // 
            // chDocument
            // 
            this.chDocument.Text = "Первичный документ";
            this.chDocument.Width = 86;
            // 
            // chNote
            // 
            this.chNote.Text = "Примечание";
            this.chNote.Width = 78;
            // 
            // chClient
            // 
            this.chClient.Text = "Клиент";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiRemove,
            this.tsmiReport,
            this.tsmiTotalReport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 114);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(128, 22);
            this.tsmiAdd.Text = "Добавить";
            this.tsmiAdd.Click += new System.EventHandler(this.TsmiAdd_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(128, 22);
            this.tsmiEdit.Text = "Изменить";
            this.tsmiEdit.Click += new System.EventHandler(this.TsmiEdit_Click);
            // 
            // tsmiRemove
            // 
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Size = new System.Drawing.Size(128, 22);
            this.tsmiRemove.Text = "Удалить";
            this.tsmiRemove.Click += new System.EventHandler(this.TsmiRemove_Click);
            // 
            // tsmiReport
            // 
            this.tsmiReport.Name = "tsmiReport";
            this.tsmiReport.Size = new System.Drawing.Size(128, 22);
            this.tsmiReport.Text = "Отчёт";
            this.tsmiReport.Click += new System.EventHandler(this.TsmiReport_Click);
            // 
            // tsmiTotalReport
            // 
            this.tsmiTotalReport.Name = "tsmiTotalReport";
            this.tsmiTotalReport.Size = new System.Drawing.Size(128, 22);
            this.tsmiTotalReport.Text = "Итоги";
            this.tsmiTotalReport.Click += new System.EventHandler(this.TsmiTotalReport_Click);
            // 
            // lblExpenditure
            // 
            this.lblExpenditure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExpenditure.Location = new System.Drawing.Point(498, 274);
            this.lblExpenditure.Name = "lblExpenditure";
            this.lblExpenditure.Size = new System.Drawing.Size(121, 23);
            this.lblExpenditure.TabIndex = 6;
            this.lblExpenditure.Text = "Расход:";
            this.lblExpenditure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.Location = new System.Drawing.Point(4, 274);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(121, 23);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Всего:";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbIncoming
            // 
            this.tbIncoming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbIncoming.Enabled = false;
            this.tbIncoming.Location = new System.Drawing.Point(376, 276);
            this.tbIncoming.Name = "tbIncoming";
            this.tbIncoming.ReadOnly = true;
            this.tbIncoming.Size = new System.Drawing.Size(103, 20);
            this.tbIncoming.TabIndex = 5;
            // 
            // lblReceipt
            // 
            this.lblReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReceipt.Location = new System.Drawing.Point(249, 279);
            this.lblReceipt.Name = "lblReceipt";
            this.lblReceipt.Size = new System.Drawing.Size(121, 13);
            this.lblReceipt.TabIndex = 4;
            this.lblReceipt.Text = "Приход:";
            this.lblReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmTillsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(845, 320);
            this.Controls.Add(this.tlpTills);
            this.Name = "frmTillsView";
            this.Text = "frmTillesView";
            this.tlpTills.ResumeLayout(false);
            this.pnlTills.ResumeLayout(false);
            this.gbTills.ResumeLayout(false);
            this.gbTills.PerformLayout();
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
