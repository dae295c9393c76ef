namespace DORTATIA.Services.Catalogs.Cars.Dialogs
{
    partial class frmAddEditCarDialog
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
            this.tlpAddEditCar = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAddEditCar = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbCarOwners = new System.Windows.Forms.GroupBox();
            this.btnCarOwnerCheck = new System.Windows.Forms.Button();
            this.lvCarOwners = new System.Windows.Forms.ListView();
            this.chCarOwnerName = new System.Windows.Forms.ColumnHeader();
            this.chCarOwnerPhone = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbCarInfo = new System.Windows.Forms.GroupBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tbEngineNumber = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblEngineNumber = new System.Windows.Forms.Label();
            this.tbVINNumber = new System.Windows.Forms.TextBox();
            this.lblVINNumber = new System.Windows.Forms.Label();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.tbBrand = new System.Windows.Forms.TextBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.tbGovNumber = new System.Windows.Forms.TextBox();
            this.lblGovNumber = new System.Windows.Forms.Label();
            this.tlpAddEditCar.SuspendLayout();
            this.pnlAddEditCar.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbCarOwners.SuspendLayout();
            this.gbCarInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAddEditCar
            // 
            this.tlpAddEditCar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAddEditCar.AutoSize = true;
            this.tlpAddEditCar.BackColor = System.Drawing.Color.Transparent;
            this.tlpAddEditCar.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpAddEditCar.ColumnCount = 1;
            this.tlpAddEditCar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditCar.Controls.Add(this.pnlAddEditCar, 0, 0);
            this.tlpAddEditCar.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpAddEditCar.Location = new System.Drawing.Point(-1, -1);
            this.tlpAddEditCar.Name = "tlpAddEditCar";
            this.tlpAddEditCar.RowCount = 1;
            this.tlpAddEditCar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditCar.Size = new System.Drawing.Size(426, 474);
            this.tlpAddEditCar.TabIndex = 2;
            // 
            // pnlAddEditCar
            // 
            this.pnlAddEditCar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAddEditCar.BackColor = System.Drawing.Color.White;
            this.pnlAddEditCar.Controls.Add(this.pnlBackground);
            this.pnlAddEditCar.Location = new System.Drawing.Point(4, 4);
            this.pnlAddEditCar.Name = "pnlAddEditCar";
            this.pnlAddEditCar.Size = new System.Drawing.Size(418, 466);
            this.pnlAddEditCar.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.gbCarOwners);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnSave);
            this.pnlBackground.Controls.Add(this.gbCarInfo);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(410, 457);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbCarOwners
            // 
            this.gbCarOwners.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCarOwners.Controls.Add(this.btnCarOwnerCheck);
            this.gbCarOwners.Controls.Add(this.lvCarOwners);
            this.gbCarOwners.Location = new System.Drawing.Point(3, 238);
            this.gbCarOwners.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gbCarOwners.Name = "gbCarOwners";
            this.gbCarOwners.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gbCarOwners.Size = new System.Drawing.Size(404, 171);
            this.gbCarOwners.TabIndex = 11;
            this.gbCarOwners.TabStop = false;
            this.gbCarOwners.Text = "Владельцы";
            // 
            // btnCarOwnerCheck
            // 
            this.btnCarOwnerCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCarOwnerCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCarOwnerCheck.Location = new System.Drawing.Point(317, 31);
            this.btnCarOwnerCheck.Name = "btnCarOwnerCheck";
            this.btnCarOwnerCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCarOwnerCheck.TabIndex = 7;
            this.btnCarOwnerCheck.Text = "Выбрать";
            this.btnCarOwnerCheck.UseVisualStyleBackColor = true;
            this.btnCarOwnerCheck.Click += new System.EventHandler(this.btnCarOwnerCheck_Click);
            // 
            // lvCarOwners
            // 
            this.lvCarOwners.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCarOwners.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCarOwnerName,
            this.chCarOwnerPhone});
            this.lvCarOwners.FullRowSelect = true;
            this.lvCarOwners.Location = new System.Drawing.Point(5, 18);
            this.lvCarOwners.MultiSelect = false;
            this.lvCarOwners.Name = "lvCarOwners";
            this.lvCarOwners.Size = new System.Drawing.Size(301, 148);
            this.lvCarOwners.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvCarOwners.TabIndex = 1;
            this.lvCarOwners.UseCompatibleStateImageBehavior = false;
            this.lvCarOwners.View = System.Windows.Forms.View.Details;
            // 
            // chCarOwnerName
            // 
            this.chCarOwnerName.Text = "Имя";
            // 
            // chCarOwnerPhone
            // 
            this.chCarOwnerPhone.Text = "Телефон";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(228, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(103, 418);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbCarInfo
            // 
            this.gbCarInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCarInfo.Controls.Add(this.tbDescription);
            this.gbCarInfo.Controls.Add(this.tbEngineNumber);
            this.gbCarInfo.Controls.Add(this.lblDescription);
            this.gbCarInfo.Controls.Add(this.lblEngineNumber);
            this.gbCarInfo.Controls.Add(this.tbVINNumber);
            this.gbCarInfo.Controls.Add(this.lblVINNumber);
            this.gbCarInfo.Controls.Add(this.tbColor);
            this.gbCarInfo.Controls.Add(this.lblColor);
            this.gbCarInfo.Controls.Add(this.tbBrand);
            this.gbCarInfo.Controls.Add(this.lblBrand);
            this.gbCarInfo.Controls.Add(this.tbGovNumber);
            this.gbCarInfo.Controls.Add(this.lblGovNumber);
            this.gbCarInfo.Location = new System.Drawing.Point(3, 3);
            this.gbCarInfo.Name = "gbCarInfo";
            this.gbCarInfo.Size = new System.Drawing.Size(404, 229);
            this.gbCarInfo.TabIndex = 7;
            this.gbCarInfo.TabStop = false;
            this.gbCarInfo.Text = "Сведения об автомобиле";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(127, 154);
            this.tbDescription.MaxLength = 180;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(251, 64);
            this.tbDescription.TabIndex = 6;
            // 
            // tbEngineNumber
            // 
            this.tbEngineNumber.Location = new System.Drawing.Point(127, 128);
            this.tbEngineNumber.Name = "tbEngineNumber";
            this.tbEngineNumber.Size = new System.Drawing.Size(251, 20);
            this.tbEngineNumber.TabIndex = 5;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.White;
            this.lblDescription.Location = new System.Drawing.Point(17, 156);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(104, 23);
            this.lblDescription.TabIndex = 10;
            this.lblDescription.Text = "Примечание:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // lblEngineNumber
            // 
            this.lblEngineNumber.BackColor = System.Drawing.Color.White;
            this.lblEngineNumber.Location = new System.Drawing.Point(17, 130);
            this.lblEngineNumber.Name = "lblEngineNumber";
            this.lblEngineNumber.Size = new System.Drawing.Size(104, 23);
            this.lblEngineNumber.TabIndex = 8;
            this.lblEngineNumber.Text = "Номер двигателя:";
            this.lblEngineNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEngineNumber.UseCompatibleTextRendering = true;
            // 
            // tbVINNumber
            // 
            this.tbVINNumber.Location = new System.Drawing.Point(127, 101);
            this.tbVINNumber.Name = "tbVINNumber";
            this.tbVINNumber.Size = new System.Drawing.Size(251, 20);
            this.tbVINNumber.TabIndex = 4;
            // 
            // lblVINNumber
            // 
            this.lblVINNumber.BackColor = System.Drawing.Color.White;
            this.lblVINNumber.Location = new System.Drawing.Point(17, 104);
            this.lblVINNumber.Name = "lblVINNumber";
            this.lblVINNumber.Size = new System.Drawing.Size(104, 23);
            this.lblVINNumber.TabIndex = 6;
            this.lblVINNumber.Text = "VIN:";
            this.lblVINNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVINNumber.UseCompatibleTextRendering = true;
            // 
            // tbColor
            // 
            this.tbColor.Location = new System.Drawing.Point(127, 75);
            this.tbColor.Name = "tbColor";
            this.tbColor.Size = new System.Drawing.Size(251, 20);
            this.tbColor.TabIndex = 3;
            // 
            // lblColor
            // 
            this.lblColor.BackColor = System.Drawing.Color.White;
            this.lblColor.Location = new System.Drawing.Point(17, 78);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(104, 17);
            this.lblColor.TabIndex = 4;
            this.lblColor.Text = "Цвет:";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblColor.UseCompatibleTextRendering = true;
            // 
            // tbBrand
            // 
            this.tbBrand.Location = new System.Drawing.Point(127, 49);
            this.tbBrand.Name = "tbBrand";
            this.tbBrand.Size = new System.Drawing.Size(251, 20);
            this.tbBrand.TabIndex = 2;
            // 
            // lblBrand
            // 
            this.lblBrand.BackColor = System.Drawing.Color.White;
            this.lblBrand.Location = new System.Drawing.Point(17, 52);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(104, 17);
            this.lblBrand.TabIndex = 2;
            this.lblBrand.Text = "Марка:";
            this.lblBrand.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBrand.UseCompatibleTextRendering = true;
            // 
            // tbGovNumber
            // 
            this.tbGovNumber.Location = new System.Drawing.Point(127, 23);
            this.tbGovNumber.Name = "tbGovNumber";
            this.tbGovNumber.Size = new System.Drawing.Size(251, 20);
            this.tbGovNumber.TabIndex = 1;
            // 
            // lblGovNumber
            // 
            this.lblGovNumber.BackColor = System.Drawing.Color.White;
            this.lblGovNumber.Location = new System.Drawing.Point(17, 26);
            this.lblGovNumber.Name = "lblGovNumber";
            this.lblGovNumber.Size = new System.Drawing.Size(104, 23);
            this.lblGovNumber.TabIndex = 0;
            this.lblGovNumber.Text = "Гос. номер:";
            this.lblGovNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblGovNumber.UseCompatibleTextRendering = true;
            // 
            // frmAddEditCarDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 472);
            this.ControlBox = false;
            this.Controls.Add(this.tlpAddEditCar);
            this.Name = "frmAddEditCarDialog";
            this.Text = "Car";
            this.tlpAddEditCar.ResumeLayout(false);
            this.pnlAddEditCar.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbCarOwners.ResumeLayout(false);
            this.gbCarInfo.ResumeLayout(false);
            this.gbCarInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAddEditCar;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.GroupBox gbCarInfo;
        private System.Windows.Forms.TextBox tbColor;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.TextBox tbBrand;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.TextBox tbGovNumber;
        private System.Windows.Forms.Label lblGovNumber;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlAddEditCar;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblEngineNumber;
        private System.Windows.Forms.TextBox tbVINNumber;
        private System.Windows.Forms.Label lblVINNumber;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.TextBox tbEngineNumber;
        private System.Windows.Forms.GroupBox gbCarOwners;
        private System.Windows.Forms.ListView lvCarOwners;
        private System.Windows.Forms.ColumnHeader chCarOwnerName;
        private System.Windows.Forms.ColumnHeader chCarOwnerPhone;
        private System.Windows.Forms.Button btnCarOwnerCheck;
    }
}
