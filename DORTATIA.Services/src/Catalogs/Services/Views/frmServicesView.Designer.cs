namespace DORTATIA.Services.Catalogs.Services.Views
{
    partial class frmServicesView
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
            this.tlpServices = new System.Windows.Forms.TableLayoutPanel();
            this.pnlServices = new System.Windows.Forms.Panel();
            this.gbServices = new System.Windows.Forms.GroupBox();
            this.lvServices = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chPrice = new System.Windows.Forms.ColumnHeader();
            this.chNDSPercent = new System.Windows.Forms.ColumnHeader();
            this.chNDSAmount = new System.Windows.Forms.ColumnHeader();
            this.chSumAmount = new System.Windows.Forms.ColumnHeader();
            this.chStaffAmount = new System.Windows.Forms.ColumnHeader();
            this.chDuration = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpServices.SuspendLayout();
            this.pnlServices.SuspendLayout();
            this.gbServices.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpServices
            // 
            this.tlpServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpServices.AutoSize = true;
            this.tlpServices.BackColor = System.Drawing.Color.Transparent;
            this.tlpServices.ColumnCount = 1;
            this.tlpServices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpServices.Controls.Add(this.pnlServices, 0, 0);
            this.tlpServices.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpServices.Location = new System.Drawing.Point(0, 0);
            this.tlpServices.Name = "tlpServices";
            this.tlpServices.RowCount = 1;
            this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpServices.Size = new System.Drawing.Size(461, 279);
            this.tlpServices.TabIndex = 2;
            // 
            // pnlServices
            // 
            this.pnlServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlServices.BackColor = System.Drawing.Color.White;
            this.pnlServices.Controls.Add(this.gbServices);
            this.pnlServices.Location = new System.Drawing.Point(3, 3);
            this.pnlServices.Name = "pnlServices";
            this.pnlServices.Size = new System.Drawing.Size(455, 273);
            this.pnlServices.TabIndex = 0;
            // 
            // gbServices
            // 
            this.gbServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbServices.Controls.Add(this.lvServices);
            this.gbServices.Location = new System.Drawing.Point(6, 6);
            this.gbServices.Margin = new System.Windows.Forms.Padding(2);
            this.gbServices.Name = "gbServices";
            this.gbServices.Padding = new System.Windows.Forms.Padding(2);
            this.gbServices.Size = new System.Drawing.Size(443, 260);
            this.gbServices.TabIndex = 1;
            this.gbServices.TabStop = false;
            this.gbServices.Text = "Услуги";
            // 
            // lvServices
            // 
            this.lvServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chPrice,
            this.chNDSPercent,
            this.chNDSAmount,
            this.chSumAmount,
            this.chStaffAmount,
            this.chDuration});
            this.lvServices.ContextMenuStrip = this.contextMenuStrip1;
            this.lvServices.FullRowSelect = true;
            this.lvServices.Location = new System.Drawing.Point(5, 18);
            this.lvServices.MultiSelect = false;
            this.lvServices.Name = "lvServices";
            this.lvServices.Size = new System.Drawing.Size(434, 237);
            this.lvServices.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvServices.TabIndex = 0;
            this.lvServices.UseCompatibleStateImageBehavior = false;
            this.lvServices.View = System.Windows.Forms.View.Details;
            this.lvServices.DoubleClick += new System.EventHandler(this.LvServices_DoubleClick);
            // 
            // chName
            // 
            this.chName.Text = "Название";
            // 
            // chPrice
            // 
            this.chPrice.Text = "Цена";
            // 
            // chNDSPercent
            // 
            this.chNDSPercent.Text = "Н.Д.С %";
            this.chNDSPercent.Width = 67;
            // 
            // chNDSAmount
            // 
            this.chNDSAmount.Text = "Сумма Н.Д.С.";
            this.chNDSAmount.Width = 104;
            // 
            // chSumAmount
            // 
            this.chSumAmount.Text = "Сумма";
            // 
            // chStaffAmount
            // 
            this.chStaffAmount.Text = "Сумма сотруднику";
            // 
            // chDuration
            // 
            this.chDuration.Text = "Длительность";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiRemove,
            this.tsmiReport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 92);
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
            // frmServicesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(461, 279);
            this.Controls.Add(this.tlpServices);
            this.Name = "frmServicesView";
            this.Text = "frmServicesView";
            this.tlpServices.ResumeLayout(false);
            this.pnlServices.ResumeLayout(false);
            this.gbServices.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpServices;
        private System.Windows.Forms.Panel pnlServices;
        private System.Windows.Forms.ListView lvServices;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chPrice;
        private System.Windows.Forms.ColumnHeader chNDSPercent;
        private System.Windows.Forms.ColumnHeader chNDSAmount;
        private System.Windows.Forms.ColumnHeader chSumAmount;
        private System.Windows.Forms.ColumnHeader chStaffAmount;
        private System.Windows.Forms.ColumnHeader chDuration;
        private System.Windows.Forms.GroupBox gbServices;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiReport;
    }
}
