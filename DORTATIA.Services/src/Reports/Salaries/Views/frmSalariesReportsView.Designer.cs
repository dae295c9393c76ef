namespace DORTATIA.Services.Reports.Salaries.Views
{
	partial class frmSalariesReportsView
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
			this.tlpSalariesReports = new System.Windows.Forms.TableLayoutPanel();
			this.pnlSalariesReports = new System.Windows.Forms.Panel();
			this.gbSalariesReports = new System.Windows.Forms.GroupBox();
			this.gbSearch = new System.Windows.Forms.GroupBox();
			this.dtpDate = new System.Windows.Forms.DateTimePicker();
			this.lblDate = new System.Windows.Forms.Label();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lvSalariesReports = new System.Windows.Forms.ListView();
			this.chEmployee = new System.Windows.Forms.ColumnHeader();
			this.chCompleted = new System.Windows.Forms.ColumnHeader();
			this.chTotalIssued = new System.Windows.Forms.ColumnHeader();
			this.chBalance = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
			this.tlpSalariesReports.SuspendLayout();
			this.pnlSalariesReports.SuspendLayout();
			this.gbSalariesReports.SuspendLayout();
			this.gbSearch.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpSalariesReports
			// 
			this.tlpSalariesReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tlpSalariesReports.AutoSize = true;
			this.tlpSalariesReports.BackColor = System.Drawing.Color.Transparent;
			this.tlpSalariesReports.ColumnCount = 1;
			this.tlpSalariesReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpSalariesReports.Controls.Add(this.pnlSalariesReports, 0, 0);
			this.tlpSalariesReports.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpSalariesReports.Location = new System.Drawing.Point(0, 0);
			this.tlpSalariesReports.Name = "tlpSalariesReports";
			this.tlpSalariesReports.RowCount = 1;
			this.tlpSalariesReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpSalariesReports.Size = new System.Drawing.Size(407, 247);
			this.tlpSalariesReports.TabIndex = 2;
			// 
			// pnlSalariesReports
			// 
			this.pnlSalariesReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSalariesReports.BackColor = System.Drawing.Color.White;
			this.pnlSalariesReports.Controls.Add(this.gbSalariesReports);
			this.pnlSalariesReports.Location = new System.Drawing.Point(3, 3);
			this.pnlSalariesReports.Name = "pnlSalariesReports";
			this.pnlSalariesReports.Size = new System.Drawing.Size(401, 241);
			this.pnlSalariesReports.TabIndex = 0;
			// 
			// gbSalariesReports
			// 
			this.gbSalariesReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbSalariesReports.Controls.Add(this.gbSearch);
			this.gbSalariesReports.Controls.Add(this.lvSalariesReports);
			this.gbSalariesReports.Location = new System.Drawing.Point(6, 6);
			this.gbSalariesReports.Margin = new System.Windows.Forms.Padding(2);
			this.gbSalariesReports.Name = "gbSalariesReports";
			this.gbSalariesReports.Padding = new System.Windows.Forms.Padding(2);
			this.gbSalariesReports.Size = new System.Drawing.Size(389, 227);
			this.gbSalariesReports.TabIndex = 2;
			this.gbSalariesReports.TabStop = false;
			this.gbSalariesReports.Text = "Отчеты о расчетах сотрудников:";
			// 
			// gbSearch
			// 
			this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbSearch.Controls.Add(this.dtpDate);
			this.gbSearch.Controls.Add(this.lblDate);
			this.gbSearch.Controls.Add(this.btnSearch);
			this.gbSearch.Location = new System.Drawing.Point(4, 17);
			this.gbSearch.Margin = new System.Windows.Forms.Padding(2);
			this.gbSearch.Name = "gbSearch";
			this.gbSearch.Padding = new System.Windows.Forms.Padding(2);
			this.gbSearch.Size = new System.Drawing.Size(380, 49);
			this.gbSearch.TabIndex = 1;
			this.gbSearch.TabStop = false;
			this.gbSearch.Text = "Поиск";
			// 
			// dtpDate
			// 
			this.dtpDate.Location = new System.Drawing.Point(64, 20);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(117, 20);
			this.dtpDate.TabIndex = 1;
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(5, 17);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(53, 23);
			this.lblDate.TabIndex = 5;
			this.lblDate.Text = "Дата:";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSearch
			// 
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearch.Location = new System.Drawing.Point(208, 19);
			this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(64, 22);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "Поиск";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lvSalariesReports
			// 
			this.lvSalariesReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lvSalariesReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chEmployee,
			this.chCompleted,
			this.chTotalIssued,
			this.chBalance});
			this.lvSalariesReports.ContextMenuStrip = this.contextMenuStrip1;
			this.lvSalariesReports.FullRowSelect = true;
			this.lvSalariesReports.Location = new System.Drawing.Point(4, 72);
			this.lvSalariesReports.MultiSelect = false;
			this.lvSalariesReports.Name = "lvSalariesReports";
			this.lvSalariesReports.Size = new System.Drawing.Size(381, 150);
			this.lvSalariesReports.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvSalariesReports.TabIndex = 0;
			this.lvSalariesReports.UseCompatibleStateImageBehavior = false;
			this.lvSalariesReports.View = System.Windows.Forms.View.Details;
			// 
			// chEmployee
			// 
			this.chEmployee.Text = "Сотрудник";
			this.chEmployee.Width = 88;
			// 
			// chCompleted
			// 
			this.chCompleted.Text = "Выполнено руб.";
			this.chCompleted.Width = 117;
			// 
			// chTotalIssued
			// 
			this.chTotalIssued.Text = "Всго выдано";
			this.chTotalIssued.Width = 97;
			// 
			// chBalance
			// 
			this.chBalance.Text = "Баланс руб.";
			this.chBalance.Width = 90;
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
			// frmSalariesReportsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(407, 247);
			this.Controls.Add(this.tlpSalariesReports);
			this.Name = "frmSalariesReportsView";
			this.Text = "frmSalariesReportsView";
			this.tlpSalariesReports.ResumeLayout(false);
			this.pnlSalariesReports.ResumeLayout(false);
			this.gbSalariesReports.ResumeLayout(false);
			this.gbSearch.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TableLayoutPanel tlpSalariesReports;
		private System.Windows.Forms.Panel pnlSalariesReports;
		private System.Windows.Forms.ListView lvSalariesReports;
		private System.Windows.Forms.ColumnHeader chEmployee;
		private System.Windows.Forms.ColumnHeader chCompleted;
		private System.Windows.Forms.ColumnHeader chTotalIssued;
		private System.Windows.Forms.ColumnHeader chBalance;
		private System.Windows.Forms.GroupBox gbSearch;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.GroupBox gbSalariesReports;
		private System.Windows.Forms.DateTimePicker dtpDate;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tsmiReport;
	}
}
