namespace DORTATIA.Services.Journals.Orders.Views
{
    partial class frmOrdersView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpOrders = new System.Windows.Forms.TableLayoutPanel();
            this.pnlOrders = new System.Windows.Forms.Panel();
            this.gbOrders = new System.Windows.Forms.GroupBox();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.cbCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cbCarGovNumber = new System.Windows.Forms.ComboBox();
            this.lblCarGovNumber = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblOrderNumber = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbOrderNumber = new System.Windows.Forms.TextBox();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lvOrders = new System.Windows.Forms.ListView();
            this.chClientName = new System.Windows.Forms.ColumnHeader();
            this.chNumber = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chStartDate = new System.Windows.Forms.ColumnHeader();
            this.chFinishDate = new System.Windows.Forms.ColumnHeader();
            this.chGovNumber = new System.Windows.Forms.ColumnHeader();
            this.chBrand = new System.Windows.Forms.ColumnHeader();
            this.chPhone = new System.Windows.Forms.ColumnHeader();
            this.chSumAmount = new System.Windows.Forms.ColumnHeader();
            this.chDebt = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPreAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStartWork = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFinishWork = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpOrders.SuspendLayout();
            this.pnlOrders.SuspendLayout();
            this.gbOrders.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpOrders
            // 
            this.tlpOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpOrders.AutoSize = true;
            this.tlpOrders.BackColor = System.Drawing.Color.Transparent;
            this.tlpOrders.ColumnCount = 1;
            this.tlpOrders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrders.Controls.Add(this.pnlOrders, 0, 0);
            this.tlpOrders.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrders.Location = new System.Drawing.Point(0, 0);
            this.tlpOrders.Name = "tlpOrders";
            this.tlpOrders.RowCount = 1;
            this.tlpOrders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrders.Size = new System.Drawing.Size(938, 422);
            this.tlpOrders.TabIndex = 2;
            // 
            // pnlOrders
            // 
            this.pnlOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOrders.BackColor = System.Drawing.Color.White;
            this.pnlOrders.Controls.Add(this.gbOrders);
            this.pnlOrders.Location = new System.Drawing.Point(3, 3);
            this.pnlOrders.Name = "pnlOrders";
            this.pnlOrders.Size = new System.Drawing.Size(932, 416);
            this.pnlOrders.TabIndex = 0;
            // 
            // gbOrders
            // 
            this.gbOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrders.Controls.Add(this.gbSearch);
            this.gbOrders.Controls.Add(this.lvOrders);
            this.gbOrders.Location = new System.Drawing.Point(6, 6);
            this.gbOrders.Margin = new System.Windows.Forms.Padding(2);
            this.gbOrders.Name = "gbOrders";
            this.gbOrders.Padding = new System.Windows.Forms.Padding(2);
            this.gbOrders.Size = new System.Drawing.Size(920, 403);
            this.gbOrders.TabIndex = 2;
            this.gbOrders.TabStop = false;
            this.gbOrders.Text = "Заказы";
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.cbCustomer);
            this.gbSearch.Controls.Add(this.lblCustomer);
            this.gbSearch.Controls.Add(this.cbCarGovNumber);
            this.gbSearch.Controls.Add(this.lblCarGovNumber);
            this.gbSearch.Controls.Add(this.lblStatus);
            this.gbSearch.Controls.Add(this.lblDateTo);
            this.gbSearch.Controls.Add(this.dtpDateTo);
            this.gbSearch.Controls.Add(this.lblDateFrom);
            this.gbSearch.Controls.Add(this.dtpDateFrom);
            this.gbSearch.Controls.Add(this.lblOrderNumber);
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Controls.Add(this.tbOrderNumber);
            this.gbSearch.Controls.Add(this.cbStatus);
            this.gbSearch.Location = new System.Drawing.Point(622, 11);
            this.gbSearch.Margin = new System.Windows.Forms.Padding(2);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Padding = new System.Windows.Forms.Padding(2);
            this.gbSearch.Size = new System.Drawing.Size(293, 238);
            this.gbSearch.TabIndex = 1;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Поиск";
            // 
            // cbCustomer
            // 
            this.cbCustomer.FormattingEnabled = true;
            this.cbCustomer.Location = new System.Drawing.Point(135, 144);
            this.cbCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(140, 21);
            this.cbCustomer.TabIndex = 6;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(15, 143);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(115, 21);
            this.lblCustomer.TabIndex = 14;
            this.lblCustomer.Text = "Заказчик:";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCarGovNumber
            // 
            this.cbCarGovNumber.FormattingEnabled = true;
            this.cbCarGovNumber.Location = new System.Drawing.Point(135, 118);
            this.cbCarGovNumber.Margin = new System.Windows.Forms.Padding(2);
            this.cbCarGovNumber.Name = "cbCarGovNumber";
            this.cbCarGovNumber.Size = new System.Drawing.Size(140, 21);
            this.cbCarGovNumber.TabIndex = 5;
            // 
            // lblCarGovNumber
            // 
            this.lblCarGovNumber.Location = new System.Drawing.Point(15, 117);
            this.lblCarGovNumber.Name = "lblCarGovNumber";
            this.lblCarGovNumber.Size = new System.Drawing.Size(115, 21);
            this.lblCarGovNumber.TabIndex = 10;
            this.lblCarGovNumber.Text = "Гос. номер авто:";
            this.lblCarGovNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(15, 92);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(115, 21);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "Статус:";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(15, 66);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(115, 21);
            this.lblDateTo.TabIndex = 8;
            this.lblDateTo.Text = "Дата по:";
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Location = new System.Drawing.Point(135, 67);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(140, 20);
            this.dtpDateTo.TabIndex = 3;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Location = new System.Drawing.Point(15, 40);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(115, 21);
            this.lblDateFrom.TabIndex = 6;
            this.lblDateFrom.Text = "Дата с:";
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(135, 41);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpDateFrom.TabIndex = 2;
            // 
            // lblOrderNumber
            // 
            this.lblOrderNumber.Location = new System.Drawing.Point(15, 15);
            this.lblOrderNumber.Name = "lblOrderNumber";
            this.lblOrderNumber.Size = new System.Drawing.Size(115, 21);
            this.lblOrderNumber.TabIndex = 4;
            this.lblOrderNumber.Text = "Номер заказа:";
            this.lblOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = global::DORTATIA.Services.Properties.Resources.iconfinder___Search_1904672;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSearch.Location = new System.Drawing.Point(96, 176);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 55);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "Поиск";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // tbOrderNumber
            // 
            this.tbOrderNumber.Location = new System.Drawing.Point(135, 15);
            this.tbOrderNumber.Margin = new System.Windows.Forms.Padding(2);
            this.tbOrderNumber.Name = "tbOrderNumber";
            this.tbOrderNumber.Size = new System.Drawing.Size(140, 20);
            this.tbOrderNumber.TabIndex = 1;
            // 
            // cbStatus
            // 
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "Все",
            "Активные",
            "Закрытые"});
            this.cbStatus.Location = new System.Drawing.Point(135, 92);
            this.cbStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(140, 21);
            this.cbStatus.TabIndex = 4;
            // 
            // lvOrders
            // 
            this.lvOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chClientName,
            this.chNumber,
            this.chDate,
            this.chStartDate,
            this.chFinishDate,
            this.chGovNumber,
            this.chBrand,
            this.chPhone,
            this.chSumAmount,
            this.chDebt});
            this.lvOrders.ContextMenuStrip = this.contextMenuStrip1;
            this.lvOrders.FullRowSelect = true;
            this.lvOrders.Location = new System.Drawing.Point(4, 17);
            this.lvOrders.MultiSelect = false;
            this.lvOrders.Name = "lvOrders";
            this.lvOrders.Size = new System.Drawing.Size(613, 382);
            this.lvOrders.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvOrders.TabIndex = 0;
            this.lvOrders.UseCompatibleStateImageBehavior = false;
            this.lvOrders.View = System.Windows.Forms.View.Details;
            this.lvOrders.SelectedIndexChanged += new System.EventHandler(this.LvOrders_SelectedIndexChanged);
            this.lvOrders.DoubleClick += new System.EventHandler(this.LvOrders_DoubleClick);
            // 
            // chClientName
            // 
            this.chClientName.Text = "Имя клиента";
            // 
            // chNumber
            // 
            this.chNumber.Text = "Номер";
            // 
            // chDate
            // 
            this.chDate.Text = "Дата";
            // 
            // chStartDate
            // 
            this.chStartDate.Text = "Дата начала";
            // 
            // chFinishDate
            // 
            this.chFinishDate.Text = "Дата завершения";
            // 
            // chGovNumber
            // 
            this.chGovNumber.Text = "Гос. номер";
            // 
            // chBrand
            // 
            this.chBrand.Text = "Марка";
            // 
            // chPhone
            // 
            this.chPhone.Text = "Телефон";
            // 
            // chSumAmount
            // 
            this.chSumAmount.Text = "Сумма";
            // 
            // chDebt
            // 
            this.chDebt.Text = "Долг";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPreAdd,
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiRemove,
            this.tsmiPayment,
            this.tsmiStartWork,
            this.tsmiFinishWork,
            this.tsmiPrint});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 180);
            // 
            // tsmiPreAdd
            // 
            this.tsmiPreAdd.Name = "tsmiPreAdd";
            this.tsmiPreAdd.Size = new System.Drawing.Size(180, 22);
            this.tsmiPreAdd.Text = "Предзаказ";
            this.tsmiPreAdd.Click += new System.EventHandler(this.TsmiPreAdd_Click);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(180, 22);
            this.tsmiAdd.Text = "Добавить";
            this.tsmiAdd.Click += new System.EventHandler(this.TsmiAdd_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(180, 22);
            this.tsmiEdit.Text = "Изменить";
            this.tsmiEdit.Click += new System.EventHandler(this.TsmiEdit_Click);
            // 
            // tsmiRemove
            // 
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Size = new System.Drawing.Size(180, 22);
            this.tsmiRemove.Text = "Удалить";
            this.tsmiRemove.Click += new System.EventHandler(this.TsmiRemove_Click);
            // 
            // tsmiPayment
            // 
            this.tsmiPayment.Name = "tsmiPayment";
            this.tsmiPayment.Size = new System.Drawing.Size(180, 22);
            this.tsmiPayment.Text = "Оплатить";
            this.tsmiPayment.Click += new System.EventHandler(this.TsmiPayment_Click);
            // 
            // tsmiStartWork
            // 
            this.tsmiStartWork.Name = "tsmiStartWork";
            this.tsmiStartWork.Size = new System.Drawing.Size(180, 22);
            this.tsmiStartWork.Text = "Начало работы";
            this.tsmiStartWork.Click += new System.EventHandler(this.TsmiStartWork_Click);
            // 
            // tsmiFinishWork
            // 
            this.tsmiFinishWork.Name = "tsmiFinishWork";
            this.tsmiFinishWork.Size = new System.Drawing.Size(180, 22);
            this.tsmiFinishWork.Text = "Окончание работы";
            this.tsmiFinishWork.Click += new System.EventHandler(this.TsmiFinishWork_Click);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(180, 22);
            this.tsmiPrint.Text = "Распечатать";
            this.tsmiPrint.Click += new System.EventHandler(this.TsmiPrint_Click);
            // 
            // frmOrdersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(938, 422);
            this.Controls.Add(this.tlpOrders);
            this.Name = "frmOrdersView";
            this.Text = " ";
            this.tlpOrders.ResumeLayout(false);
            this.pnlOrders.ResumeLayout(false);
            this.gbOrders.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpOrders;
        private System.Windows.Forms.Panel pnlOrders;
        private System.Windows.Forms.ListView lvOrders;
        private System.Windows.Forms.ColumnHeader chClientName;
        private System.Windows.Forms.ColumnHeader chNumber;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chFinishDate;
        private System.Windows.Forms.ColumnHeader chStartDate;
        private System.Windows.Forms.ColumnHeader chGovNumber;
        private System.Windows.Forms.ColumnHeader chBrand;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox tbOrderNumber;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.GroupBox gbOrders;
        private System.Windows.Forms.ColumnHeader chPhone;
        private System.Windows.Forms.ColumnHeader chSumAmount;
        private System.Windows.Forms.ColumnHeader chDebt;
        private System.Windows.Forms.Label lblOrderNumber;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label lblDateTo;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCarGovNumber;
        private System.Windows.Forms.ComboBox cbCarGovNumber;
        private System.Windows.Forms.ComboBox cbCustomer;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiPayment;
        private System.Windows.Forms.ToolStripMenuItem tsmiStartWork;
        private System.Windows.Forms.ToolStripMenuItem tsmiFinishWork;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmiPreAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
    }
}
