namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    partial class frmCheckServicesDialog
    {
        /// <summary>
        /// Контейнер компонентов формы
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">Признак освобождения управляемых ресурсов</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализация элементов формы
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpCheckServices = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCheckServices = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbStaffs = new System.Windows.Forms.GroupBox();
            this.lvStaffs = new System.Windows.Forms.ListView();
            this.chStaffCheckBox = new System.Windows.Forms.ColumnHeader();
            this.chStaffName = new System.Windows.Forms.ColumnHeader();
            this.gbCheckServices = new System.Windows.Forms.GroupBox();
            this.lvServices = new System.Windows.Forms.ListView();
            this.chCheckBox = new System.Windows.Forms.ColumnHeader();
            this.chServiceName = new System.Windows.Forms.ColumnHeader();
            this.chServicePrice = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.tlpCheckServices.SuspendLayout();
            this.pnlCheckServices.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbStaffs.SuspendLayout();
            this.gbCheckServices.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCheckServices
            // 
            this.tlpCheckServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCheckServices.AutoSize = true;
            this.tlpCheckServices.BackColor = System.Drawing.Color.Transparent;
            this.tlpCheckServices.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpCheckServices.ColumnCount = 1;
            this.tlpCheckServices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckServices.Controls.Add(this.pnlCheckServices, 0, 0);
            this.tlpCheckServices.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCheckServices.Location = new System.Drawing.Point(-1, -1);
            this.tlpCheckServices.Name = "tlpCheckServices";
            this.tlpCheckServices.RowCount = 1;
            this.tlpCheckServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckServices.Size = new System.Drawing.Size(603, 329);
            this.tlpCheckServices.TabIndex = 2;
            // 
            // pnlCheckServices
            // 
            this.pnlCheckServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCheckServices.BackColor = System.Drawing.Color.White;
            this.pnlCheckServices.Controls.Add(this.pnlBackground);
            this.pnlCheckServices.Location = new System.Drawing.Point(4, 4);
            this.pnlCheckServices.Name = "pnlCheckServices";
            this.pnlCheckServices.Size = new System.Drawing.Size(595, 321);
            this.pnlCheckServices.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.gbStaffs);
            this.pnlBackground.Controls.Add(this.gbCheckServices);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnCheck);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(587, 313);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbStaffs
            // 
            this.gbStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStaffs.Controls.Add(this.lvStaffs);
            this.gbStaffs.Location = new System.Drawing.Point(352, 2);
            this.gbStaffs.Margin = new System.Windows.Forms.Padding(2);
            this.gbStaffs.Name = "gbStaffs";
            this.gbStaffs.Padding = new System.Windows.Forms.Padding(2);
            this.gbStaffs.Size = new System.Drawing.Size(230, 263);
            this.gbStaffs.TabIndex = 12;
            this.gbStaffs.TabStop = false;
            this.gbStaffs.Text = "Исполнители";
            // 
            // lvStaffs
            // 
            this.lvStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStaffs.CheckBoxes = true;
            this.lvStaffs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStaffCheckBox,
            this.chStaffName});
            this.lvStaffs.FullRowSelect = true;
            this.lvStaffs.Location = new System.Drawing.Point(5, 18);
            this.lvStaffs.MultiSelect = false;
            this.lvStaffs.Name = "lvStaffs";
            this.lvStaffs.Size = new System.Drawing.Size(220, 240);
            this.lvStaffs.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvStaffs.TabIndex = 1;
            this.lvStaffs.UseCompatibleStateImageBehavior = false;
            this.lvStaffs.View = System.Windows.Forms.View.Details;
            this.lvStaffs.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.LvStaffs_ItemCheck);
            this.lvStaffs.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.LvStaffs_ItemChecked);
            // 
            // chStaffCheckBox
            // 
            this.chStaffCheckBox.Text = "";
            this.chStaffCheckBox.Width = 30;
            // 
            // chStaffName
            // 
            this.chStaffName.Text = "Имя";
            // 
            // gbCheckServices
            // 
            this.gbCheckServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCheckServices.Controls.Add(this.lvServices);
            this.gbCheckServices.Location = new System.Drawing.Point(2, 2);
            this.gbCheckServices.Margin = new System.Windows.Forms.Padding(2);
            this.gbCheckServices.Name = "gbCheckServices";
            this.gbCheckServices.Padding = new System.Windows.Forms.Padding(2);
            this.gbCheckServices.Size = new System.Drawing.Size(346, 263);
            this.gbCheckServices.TabIndex = 11;
            this.gbCheckServices.TabStop = false;
            this.gbCheckServices.Text = "Услуги";
            // 
            // lvServices
            // 
            this.lvServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvServices.CheckBoxes = true;
            this.lvServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCheckBox,
            this.chServiceName,
            this.chServicePrice});
            this.lvServices.FullRowSelect = true;
            this.lvServices.Location = new System.Drawing.Point(5, 18);
            this.lvServices.MultiSelect = false;
            this.lvServices.Name = "lvServices";
            this.lvServices.Size = new System.Drawing.Size(336, 240);
            this.lvServices.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvServices.TabIndex = 1;
            this.lvServices.UseCompatibleStateImageBehavior = false;
            this.lvServices.View = System.Windows.Forms.View.Details;
            this.lvServices.SelectedIndexChanged += new System.EventHandler(this.LvServices_SelectedIndexChanged);
            // 
            // chCheckBox
            // 
            this.chCheckBox.Text = "";
            this.chCheckBox.Width = 30;
            // 
            // chServiceName
            // 
            this.chServiceName.Text = "Название";
            this.chServiceName.Width = 67;
            // 
            // chServicePrice
            // 
            this.chServicePrice.Text = "Цена";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(319, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheck.Location = new System.Drawing.Point(193, 274);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 1;
            this.btnCheck.Text = "Выбрать";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmCheckServicesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 328);
            this.ControlBox = false;
            this.Controls.Add(this.tlpCheckServices);
            this.Name = "frmCheckServicesDialog";
            this.Text = "Services";
            this.tlpCheckServices.ResumeLayout(false);
            this.pnlCheckServices.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbStaffs.ResumeLayout(false);
            this.gbCheckServices.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tlpCheckServices;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Panel pnlCheckServices;
        private System.Windows.Forms.GroupBox gbCheckServices;
        private System.Windows.Forms.ListView lvServices;
        private System.Windows.Forms.ColumnHeader chServiceName;
        private System.Windows.Forms.ColumnHeader chServicePrice;
        private System.Windows.Forms.ColumnHeader chCheckBox;
        private System.Windows.Forms.GroupBox gbStaffs;
        private System.Windows.Forms.ListView lvStaffs;
        private System.Windows.Forms.ColumnHeader chStaffCheckBox;
        private System.Windows.Forms.ColumnHeader chStaffName;
    }
}
