namespace DORTATIA.Services.Catalogs.Cars.Dialogs
{
    partial class frmCheckCustomersDialog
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
            this.tlpCheckCustomers = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCheckCustomers = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbCheckCustomers = new System.Windows.Forms.GroupBox();
            this.lvCustomers = new System.Windows.Forms.ListView();
            this.chCheckBox = new System.Windows.Forms.ColumnHeader();
            this.chCustomerName = new System.Windows.Forms.ColumnHeader();
            this.chCustomerPhone = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tlpCheckCustomers.SuspendLayout();
            this.pnlCheckCustomers.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbCheckCustomers.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCheckCustomers
            // 
            this.tlpCheckCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCheckCustomers.AutoSize = true;
            this.tlpCheckCustomers.BackColor = System.Drawing.Color.Transparent;
            this.tlpCheckCustomers.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpCheckCustomers.ColumnCount = 1;
            this.tlpCheckCustomers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckCustomers.Controls.Add(this.pnlCheckCustomers, 0, 0);
            this.tlpCheckCustomers.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCheckCustomers.Location = new System.Drawing.Point(-1, -1);
            this.tlpCheckCustomers.Name = "tlpCheckCustomers";
            this.tlpCheckCustomers.RowCount = 1;
            this.tlpCheckCustomers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckCustomers.Size = new System.Drawing.Size(403, 329);
            this.tlpCheckCustomers.TabIndex = 2;
            // 
            // pnlCheckCustomers
            // 
            this.pnlCheckCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCheckCustomers.BackColor = System.Drawing.Color.White;
            this.pnlCheckCustomers.Controls.Add(this.pnlBackground);
            this.pnlCheckCustomers.Location = new System.Drawing.Point(4, 4);
            this.pnlCheckCustomers.Name = "pnlCheckCustomers";
            this.pnlCheckCustomers.Size = new System.Drawing.Size(395, 321);
            this.pnlCheckCustomers.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.gbCheckCustomers);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnOK);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(387, 313);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbCheckCustomers
            // 
            this.gbCheckCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCheckCustomers.Controls.Add(this.lvCustomers);
            this.gbCheckCustomers.Location = new System.Drawing.Point(2, 2);
            this.gbCheckCustomers.Margin = new System.Windows.Forms.Padding(2);
            this.gbCheckCustomers.Name = "gbCheckCustomers";
            this.gbCheckCustomers.Padding = new System.Windows.Forms.Padding(2);
            this.gbCheckCustomers.Size = new System.Drawing.Size(383, 263);
            this.gbCheckCustomers.TabIndex = 11;
            this.gbCheckCustomers.TabStop = false;
            this.gbCheckCustomers.Text = "Клиенты";
            // 
            // lvCustomers
            // 
            this.lvCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCustomers.CheckBoxes = true;
            this.lvCustomers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCheckBox,
            this.chCustomerName,
            this.chCustomerPhone});
            this.lvCustomers.FullRowSelect = true;
            this.lvCustomers.Location = new System.Drawing.Point(5, 18);
            this.lvCustomers.MultiSelect = false;
            this.lvCustomers.Name = "lvCustomers";
            this.lvCustomers.Size = new System.Drawing.Size(373, 240);
            this.lvCustomers.TabIndex = 1;
            this.lvCustomers.UseCompatibleStateImageBehavior = false;
            this.lvCustomers.View = System.Windows.Forms.View.Details;
            // 
            // chCheckBox
            // 
            this.chCheckBox.Text = "";
            this.chCheckBox.Width = 30;
            // 
            // chCustomerName
            // 
            this.chCustomerName.Text = "Название";
            this.chCustomerName.Width = 67;
            // 
            // chCustomerPhone
            // 
            this.chCustomerPhone.Text = "Телефон";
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
            // frmCheckCustomersDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 328);
            this.ControlBox = false;
            this.Controls.Add(this.tlpCheckCustomers);
            this.Name = "frmCheckCustomersDialog";
            this.Text = "Customers";
            this.tlpCheckCustomers.ResumeLayout(false);
            this.pnlCheckCustomers.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbCheckCustomers.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tlpCheckCustomers;
        private System.Windows.Forms.Panel pnlCheckCustomers;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.GroupBox gbCheckCustomers;
        private System.Windows.Forms.ListView lvCustomers;
        private System.Windows.Forms.ColumnHeader chCheckBox;
        private System.Windows.Forms.ColumnHeader chCustomerName;
        private System.Windows.Forms.ColumnHeader chCustomerPhone;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
