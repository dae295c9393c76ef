namespace DORTATIA.Services.Catalogs.Staffs.Views
{
    partial class frmStaffsView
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
            this.tlpStaffs = new System.Windows.Forms.TableLayoutPanel();
            this.pnlStaffs = new System.Windows.Forms.Panel();
            this.gbStaffs = new System.Windows.Forms.GroupBox();
            this.lvStaffs = new System.Windows.Forms.ListView();
            this.chPersonnelNumber = new System.Windows.Forms.ColumnHeader();
            this.chFullName = new System.Windows.Forms.ColumnHeader();
            this.chAddress = new System.Windows.Forms.ColumnHeader();
            this.chPhone = new System.Windows.Forms.ColumnHeader();
            this.chAcceptedDate = new System.Windows.Forms.ColumnHeader();
            this.chFiredDate = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpStaffs.SuspendLayout();
            this.pnlStaffs.SuspendLayout();
            this.gbStaffs.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpStaffs
            // 
            this.tlpStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpStaffs.AutoSize = true;
            this.tlpStaffs.BackColor = System.Drawing.Color.Transparent;
            this.tlpStaffs.ColumnCount = 1;
            this.tlpStaffs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStaffs.Controls.Add(this.pnlStaffs, 0, 0);
            this.tlpStaffs.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpStaffs.Location = new System.Drawing.Point(0, 0);
            this.tlpStaffs.Name = "tlpStaffs";
            this.tlpStaffs.RowCount = 1;
            this.tlpStaffs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStaffs.Size = new System.Drawing.Size(372, 264);
            this.tlpStaffs.TabIndex = 2;
            // 
            // pnlStaffs
            // 
            this.pnlStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStaffs.BackColor = System.Drawing.Color.White;
            this.pnlStaffs.Controls.Add(this.gbStaffs);
            this.pnlStaffs.Location = new System.Drawing.Point(3, 3);
            this.pnlStaffs.Name = "pnlStaffs";
            this.pnlStaffs.Size = new System.Drawing.Size(366, 258);
            this.pnlStaffs.TabIndex = 0;
            // 
            // gbStaffs
            // 
            this.gbStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStaffs.Controls.Add(this.lvStaffs);
            this.gbStaffs.Location = new System.Drawing.Point(6, 6);
            this.gbStaffs.Margin = new System.Windows.Forms.Padding(2);
            this.gbStaffs.Name = "gbStaffs";
            this.gbStaffs.Padding = new System.Windows.Forms.Padding(2);
            this.gbStaffs.Size = new System.Drawing.Size(354, 245);
            this.gbStaffs.TabIndex = 1;
            this.gbStaffs.TabStop = false;
            this.gbStaffs.Text = "Сотрудники";
            // 
            // lvStaffs
            // 
            this.lvStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStaffs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPersonnelNumber,
            this.chFullName,
            this.chAddress,
            this.chPhone,
            this.chAcceptedDate,
            this.chFiredDate});
            this.lvStaffs.ContextMenuStrip = this.contextMenuStrip1;
            this.lvStaffs.FullRowSelect = true;
            this.lvStaffs.Location = new System.Drawing.Point(5, 18);
            this.lvStaffs.MultiSelect = false;
            this.lvStaffs.Name = "lvStaffs";
            this.lvStaffs.Size = new System.Drawing.Size(344, 222);
            this.lvStaffs.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvStaffs.TabIndex = 0;
            this.lvStaffs.UseCompatibleStateImageBehavior = false;
            this.lvStaffs.View = System.Windows.Forms.View.Details;
            this.lvStaffs.DoubleClick += new System.EventHandler(this.LvStaffs_DoubleClick);
            // 
            // chPersonnelNumber
            // 
            this.chPersonnelNumber.Text = "Таб. №";
            // 
            // chFullName
            // 
            this.chFullName.Text = "Ф.И.О.";
            // 
            // chAddress
            // 
            this.chAddress.Text = "Адрес";
            // 
            // chPhone
            // 
            this.chPhone.Text = "Телефон";
            // 
            // chAcceptedDate
            // 
            this.chAcceptedDate.Text = "Дата принятия";
            // 
            // chFiredDate
            // 
            this.chFiredDate.Text = "Дата увольнения";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiRemove});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 70);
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
            // frmStaffsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(372, 264);
            this.Controls.Add(this.tlpStaffs);
            this.Name = "frmStaffsView";
            this.Text = "frmStaffsView";
            this.tlpStaffs.ResumeLayout(false);
            this.pnlStaffs.ResumeLayout(false);
            this.gbStaffs.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpStaffs;
        private System.Windows.Forms.Panel pnlStaffs;
        private System.Windows.Forms.ListView lvStaffs;
        private System.Windows.Forms.ColumnHeader chPersonnelNumber;
        private System.Windows.Forms.ColumnHeader chFullName;
        private System.Windows.Forms.ColumnHeader chAddress;
        private System.Windows.Forms.ColumnHeader chPhone;
        private System.Windows.Forms.ColumnHeader chAcceptedDate;
        private System.Windows.Forms.ColumnHeader chFiredDate;
        private System.Windows.Forms.GroupBox gbStaffs;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
    }
}
