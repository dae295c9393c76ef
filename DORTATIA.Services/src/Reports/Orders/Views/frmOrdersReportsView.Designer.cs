namespace DORTATIA.Services.Reports.Orders.Views
{
    partial class frmOrdersReportsView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpOrders = new System.Windows.Forms.TableLayoutPanel();
            this.pnlOrders = new System.Windows.Forms.Panel();
            this.gbOrders = new System.Windows.Forms.GroupBox();
            this.tbPerformers = new System.Windows.Forms.TextBox();
            this.lblPerformers = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbNDS = new System.Windows.Forms.TextBox();
            this.lblNDS = new System.Windows.Forms.Label();
            this.tbDone = new System.Windows.Forms.TextBox();
            this.lblDone = new System.Windows.Forms.Label();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblDash = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblExecutor = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cbStaff = new System.Windows.Forms.ComboBox();
            this.lvOrders = new System.Windows.Forms.ListView();
            this.chExecuted = new System.Windows.Forms.ColumnHeader();
            this.chNumber = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chService = new System.Windows.Forms.ColumnHeader();
            this.chAmount = new System.Windows.Forms.ColumnHeader();
            this.chNDS = new System.Windows.Forms.ColumnHeader();
            this.chTotal = new System.Windows.Forms.ColumnHeader();
            this.chExecutor = new System.Windows.Forms.ColumnHeader();
            this.chAccrued = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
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
            this.tlpOrders.Size = new System.Drawing.Size(761, 311);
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
            this.pnlOrders.Size = new System.Drawing.Size(755, 305);
            this.pnlOrders.TabIndex = 0;
            // 
            // gbOrders
            // 
            this.gbOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrders.Controls.Add(this.tbPerformers);
            this.gbOrders.Controls.Add(this.lblPerformers);
            this.gbOrders.Controls.Add(this.tbTotal);
            this.gbOrders.Controls.Add(this.lblTotal);
            this.gbOrders.Controls.Add(this.tbNDS);
            this.gbOrders.Controls.Add(this.lblNDS);
            this.gbOrders.Controls.Add(this.tbDone);
            this.gbOrders.Controls.Add(this.lblDone);
            this.gbOrders.Controls.Add(this.gbSearch);
            this.gbOrders.Controls.Add(this.lvOrders);
            this.gbOrders.Location = new System.Drawing.Point(6, 6);
            this.gbOrders.Margin = new System.Windows.Forms.Padding(2);
            this.gbOrders.Name = "gbOrders";
            this.gbOrders.Padding = new System.Windows.Forms.Padding(2);
            this.gbOrders.Size = new System.Drawing.Size(743, 291);
            this.gbOrders.TabIndex = 2;
            this.gbOrders.TabStop = false;
            this.gbOrders.Text = "Отчеты о выполненных заказах";
            // 
            // tbPerformers
            // 
            this.tbPerformers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbPerformers.Enabled = false;
            this.tbPerformers.Location = new System.Drawing.Point(641, 259);
            this.tbPerformers.Name = "tbPerformers";
            this.tbPerformers.Size = new System.Drawing.Size(80, 20);
            this.tbPerformers.TabIndex = 9;
            // 
            // lblPerformers
            // 
            this.lblPerformers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPerformers.Location = new System.Drawing.Point(550, 257);
            this.lblPerformers.Name = "lblPerformers";
            this.lblPerformers.Size = new System.Drawing.Size(85, 23);
            this.lblPerformers.TabIndex = 8;
            this.lblPerformers.Text = "Исполнителям:";
            this.lblPerformers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTotal.Enabled = false;
            this.tbTotal.Location = new System.Drawing.Point(449, 259);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(80, 20);
            this.tbTotal.TabIndex = 7;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.Location = new System.Drawing.Point(368, 257);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(75, 23);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "Итого:";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNDS
            // 
            this.tbNDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbNDS.Enabled = false;
            this.tbNDS.Location = new System.Drawing.Point(266, 259);
            this.tbNDS.Name = "tbNDS";
            this.tbNDS.Size = new System.Drawing.Size(80, 20);
            this.tbNDS.TabIndex = 5;
            // 
            // lblNDS
            // 
            this.lblNDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNDS.Location = new System.Drawing.Point(185, 257);
            this.lblNDS.Name = "lblNDS";
            this.lblNDS.Size = new System.Drawing.Size(75, 23);
            this.lblNDS.TabIndex = 4;
            this.lblNDS.Text = "НДС:";
            this.lblNDS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDone
            // 
            this.tbDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbDone.Enabled = false;
            this.tbDone.Location = new System.Drawing.Point(86, 259);
            this.tbDone.Name = "tbDone";
            this.tbDone.Size = new System.Drawing.Size(80, 20);
            this.tbDone.TabIndex = 3;
            // 
            // lblDone
            // 
            this.lblDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDone.Location = new System.Drawing.Point(5, 257);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(75, 23);
            this.lblDone.TabIndex = 2;
            this.lblDone.Text = "Выполнено:";
            this.lblDone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.dtpDateTo);
            this.gbSearch.Controls.Add(this.lblDash);
            this.gbSearch.Controls.Add(this.dtpDateFrom);
            this.gbSearch.Controls.Add(this.lblDate);
            this.gbSearch.Controls.Add(this.lblExecutor);
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Controls.Add(this.cbStaff);
            this.gbSearch.Location = new System.Drawing.Point(4, 17);
            this.gbSearch.Margin = new System.Windows.Forms.Padding(2);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Padding = new System.Windows.Forms.Padding(2);
            this.gbSearch.Size = new System.Drawing.Size(734, 49);
            this.gbSearch.TabIndex = 1;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Поиск";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Location = new System.Drawing.Point(262, 19);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(117, 20);
            this.dtpDateTo.TabIndex = 2;
            // 
            // lblDash
            // 
            this.lblDash.AutoSize = true;
            this.lblDash.Location = new System.Drawing.Point(246, 21);
            this.lblDash.Name = "lblDash";
            this.lblDash.Size = new System.Drawing.Size(10, 13);
            this.lblDash.TabIndex = 7;
            this.lblDash.Text = "-";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(123, 19);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(117, 20);
            this.dtpDateFrom.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(17, 16);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 23);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "Дата исполнения:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExecutor
            // 
            this.lblExecutor.Location = new System.Drawing.Point(398, 17);
            this.lblExecutor.Name = "lblExecutor";
            this.lblExecutor.Size = new System.Drawing.Size(100, 23);
            this.lblExecutor.TabIndex = 4;
            this.lblExecutor.Text = "Исполнитель:";
            this.lblExecutor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(653, 18);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 22);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Поиск";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbStaff
            // 
            this.cbStaff.FormattingEnabled = true;
            this.cbStaff.Items.AddRange(new object[] {
            "Гос. номер",
            "Марка",
            "Владелец"});
            this.cbStaff.Location = new System.Drawing.Point(503, 19);
            this.cbStaff.Margin = new System.Windows.Forms.Padding(2);
            this.cbStaff.Name = "cbStaff";
            this.cbStaff.Size = new System.Drawing.Size(126, 21);
            this.cbStaff.TabIndex = 3;
            // 
            // lvOrders
            // 
            this.lvOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chExecuted,
            this.chNumber,
            this.chDate,
            this.chService,
            this.chAmount,
            this.chNDS,
            this.chTotal,
            this.chExecutor,
            this.chAccrued});
            this.lvOrders.ContextMenuStrip = this.contextMenuStrip1;
            this.lvOrders.FullRowSelect = true;
            this.lvOrders.Location = new System.Drawing.Point(4, 72);
            this.lvOrders.MultiSelect = false;
            this.lvOrders.Name = "lvOrders";
            this.lvOrders.Size = new System.Drawing.Size(735, 178);
            this.lvOrders.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvOrders.TabIndex = 0;
            this.lvOrders.UseCompatibleStateImageBehavior = false;
            this.lvOrders.View = System.Windows.Forms.View.Details;
            // 
            // chExecuted
            // 
            this.chExecuted.Text = "Исполнен";
            this.chExecuted.Width = 80;
            // 
            // chNumber
            // 
            this.chNumber.Text = "Номер закаказа";
            this.chNumber.Width = 122;
            // 
            // chDate
            // 
            this.chDate.Text = "Дата заказа";
            this.chDate.Width = 99;
            // 
            // chService
            // 
            this.chService.Text = "Услуга";
            this.chService.Width = 61;
            // 
            // chAmount
            // 
            this.chAmount.Text = "Сумма";
            this.chAmount.Width = 57;
            // 
            // chNDS
            // 
            this.chNDS.Text = "НДС";
            this.chNDS.Width = 48;
            // 
            // chTotal
            // 
            this.chTotal.Text = "Итого";
            this.chTotal.Width = 53;
            // 
            // chExecutor
            // 
            this.chExecutor.Text = "Исполнитель";
            this.chExecutor.Width = 101;
            // 
            // chAccrued
            // 
            this.chAccrued.Text = "Начислено";
            this.chAccrued.Width = 88;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(107, 26);
            // 
            // tsmiReport
            // 
            this.tsmiReport.Name = "tsmiReport";
            this.tsmiReport.Size = new System.Drawing.Size(106, 22);
            this.tsmiReport.Text = "Отчёт";
            this.tsmiReport.Click += new System.EventHandler(this.TsmiReport_Click);
            // 
            // frmOrdersReportsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(761, 311);
            this.Controls.Add(this.tlpOrders);
            this.Name = "frmOrdersReportsView";
            this.Text = "frmOrdersReportsView";
            this.tlpOrders.ResumeLayout(false);
            this.pnlOrders.ResumeLayout(false);
            this.gbOrders.ResumeLayout(false);
            this.gbOrders.PerformLayout();
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tlpOrders;
        private System.Windows.Forms.Panel pnlOrders;
        private System.Windows.Forms.ListView lvOrders;
        private System.Windows.Forms.ColumnHeader chExecuted;
        private System.Windows.Forms.ColumnHeader chNumber;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chAmount;
        private System.Windows.Forms.ColumnHeader chService;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cbStaff;
        private System.Windows.Forms.GroupBox gbOrders;
        private System.Windows.Forms.ColumnHeader chNDS;
        private System.Windows.Forms.ColumnHeader chTotal;
        private System.Windows.Forms.ColumnHeader chExecutor;
        private System.Windows.Forms.ColumnHeader chAccrued;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblExecutor;
        private System.Windows.Forms.Label lblDash;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label lblDone;
        private System.Windows.Forms.TextBox tbDone;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbNDS;
        private System.Windows.Forms.Label lblNDS;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.TextBox tbPerformers;
        private System.Windows.Forms.Label lblPerformers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiReport;
    }
}
