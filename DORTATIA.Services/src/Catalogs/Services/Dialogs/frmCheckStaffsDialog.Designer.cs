namespace DORTATIA.Services.Catalogs.Services.Dialogs
{
    partial class frmCheckStaffsDialog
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
            this.tlpCheckStaffs = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCheckStaffs = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbCheckStaffs = new System.Windows.Forms.GroupBox();
            this.lvStaffs = new System.Windows.Forms.ListView();
            this.chCheckBox = new System.Windows.Forms.ColumnHeader();
            this.chStaffName = new System.Windows.Forms.ColumnHeader();
            this.chStaffPhone = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tlpCheckStaffs.SuspendLayout();
            this.pnlCheckStaffs.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbCheckStaffs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCheckStaffs
            // 
            this.tlpCheckStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCheckStaffs.AutoSize = true;
            this.tlpCheckStaffs.BackColor = System.Drawing.Color.Transparent;
            this.tlpCheckStaffs.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpCheckStaffs.ColumnCount = 1;
            this.tlpCheckStaffs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckStaffs.Controls.Add(this.pnlCheckStaffs, 0, 0);
            this.tlpCheckStaffs.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCheckStaffs.Location = new System.Drawing.Point(-1, -1);
            this.tlpCheckStaffs.Name = "tlpCheckStaffs";
            this.tlpCheckStaffs.RowCount = 1;
            this.tlpCheckStaffs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckStaffs.Size = new System.Drawing.Size(403, 329);
            this.tlpCheckStaffs.TabIndex = 2;
            // 
            // pnlCheckStaffs
            // 
            this.pnlCheckStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCheckStaffs.BackColor = System.Drawing.Color.White;
            this.pnlCheckStaffs.Controls.Add(this.pnlBackground);
            this.pnlCheckStaffs.Location = new System.Drawing.Point(4, 4);
            this.pnlCheckStaffs.Name = "pnlCheckStaffs";
            this.pnlCheckStaffs.Size = new System.Drawing.Size(395, 321);
            this.pnlCheckStaffs.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.gbCheckStaffs);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnOK);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(387, 313);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbCheckStaffs
            // 
            this.gbCheckStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCheckStaffs.Controls.Add(this.lvStaffs);
            this.gbCheckStaffs.Location = new System.Drawing.Point(2, 2);
            this.gbCheckStaffs.Margin = new System.Windows.Forms.Padding(2);
            this.gbCheckStaffs.Name = "gbCheckStaffs";
            this.gbCheckStaffs.Padding = new System.Windows.Forms.Padding(2);
            this.gbCheckStaffs.Size = new System.Drawing.Size(383, 263);
            this.gbCheckStaffs.TabIndex = 11;
            this.gbCheckStaffs.TabStop = false;
            this.gbCheckStaffs.Text = "Исполнители";
            // 
            // lvStaffs
            // 
            this.lvStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStaffs.CheckBoxes = true;
            this.lvStaffs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCheckBox,
            this.chStaffName,
            this.chStaffPhone});
            this.lvStaffs.FullRowSelect = true;
            this.lvStaffs.Location = new System.Drawing.Point(5, 18);
            this.lvStaffs.MultiSelect = false;
            this.lvStaffs.Name = "lvStaffs";
            this.lvStaffs.Size = new System.Drawing.Size(373, 240);
            this.lvStaffs.TabIndex = 1;
            this.lvStaffs.UseCompatibleStateImageBehavior = false;
            this.lvStaffs.View = System.Windows.Forms.View.Details;
            // 
            // chCheckBox
            // 
            this.chCheckBox.Text = "";
            this.chCheckBox.Width = 30;
            // 
            // chStaffName
            // 
            this.chStaffName.Text = "Имя";
            this.chStaffName.Width = 67;
            // 
            // chStaffPhone
            // 
            this.chStaffPhone.Text = "Телефон";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(219, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(93, 274);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Выбрать";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmCheckStaffsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 328);
            this.ControlBox = false;
            this.Controls.Add(this.tlpCheckStaffs);
            this.Name = "frmCheckStaffsDialog";
            this.Text = "Staffs";
            this.tlpCheckStaffs.ResumeLayout(false);
            this.pnlCheckStaffs.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbCheckStaffs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tlpCheckStaffs;
        private System.Windows.Forms.Panel pnlCheckStaffs;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.GroupBox gbCheckStaffs;
        private System.Windows.Forms.ListView lvStaffs;
        private System.Windows.Forms.ColumnHeader chCheckBox;
        private System.Windows.Forms.ColumnHeader chStaffName;
        private System.Windows.Forms.ColumnHeader chStaffPhone;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
