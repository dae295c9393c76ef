namespace DORTATIA.Services.Catalogs.Services.Dialogs
{
	partial class frmAddEditServiceDialog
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
			this.tlpAddEditService = new System.Windows.Forms.TableLayoutPanel();
			this.pnlAddEditService = new System.Windows.Forms.Panel();
			this.pnlBackground = new System.Windows.Forms.Panel();
			this.gbStaffSalary = new System.Windows.Forms.GroupBox();
			this.lblDuration = new System.Windows.Forms.Label();
			this.dtpDuration = new System.Windows.Forms.DateTimePicker();
			this.lblSalaryAmount = new System.Windows.Forms.Label();
			this.tbSalaryAmount = new System.Windows.Forms.TextBox();
			this.rbFixedSalary = new System.Windows.Forms.RadioButton();
			this.rbSalaryPercent = new System.Windows.Forms.RadioButton();
			this.gbServiceStaffs = new System.Windows.Forms.GroupBox();
			this.btnServiceStaffCheck = new System.Windows.Forms.Button();
			this.lvServiceStaffs = new System.Windows.Forms.ListView();
			this.chStaffName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.chStaffPhone = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.gbServiceInfo = new System.Windows.Forms.GroupBox();
			this.tbSumAmount = new System.Windows.Forms.TextBox();
			this.tbNDSPercent = new System.Windows.Forms.TextBox();
			this.lblSumAmount = new System.Windows.Forms.Label();
			this.lblNDSPercent = new System.Windows.Forms.Label();
			this.tbPrice = new System.Windows.Forms.TextBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.tbServiceName = new System.Windows.Forms.TextBox();
			this.lblServiceName = new System.Windows.Forms.Label();
			this.tbCarType = new System.Windows.Forms.TextBox();
			this.lblCarType = new System.Windows.Forms.Label();
			this.tlpAddEditService.SuspendLayout();
			this.pnlAddEditService.SuspendLayout();
			this.pnlBackground.SuspendLayout();
			this.gbStaffSalary.SuspendLayout();
			this.gbServiceStaffs.SuspendLayout();
			this.gbServiceInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpAddEditService
			// 
			this.tlpAddEditService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpAddEditService.AutoSize = true;
			this.tlpAddEditService.BackColor = System.Drawing.Color.Transparent;
			this.tlpAddEditService.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tlpAddEditService.ColumnCount = 1;
			this.tlpAddEditService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpAddEditService.Controls.Add(this.pnlAddEditService, 0, 0);
			this.tlpAddEditService.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpAddEditService.Location = new System.Drawing.Point(-1, -1);
			this.tlpAddEditService.Name = "tlpAddEditService";
			this.tlpAddEditService.RowCount = 1;
			this.tlpAddEditService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpAddEditService.Size = new System.Drawing.Size(716, 400);
			this.tlpAddEditService.TabIndex = 2;
			// 
			// pnlAddEditService
			// 
			this.pnlAddEditService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlAddEditService.BackColor = System.Drawing.Color.White;
			this.pnlAddEditService.Controls.Add(this.pnlBackground);
			this.pnlAddEditService.Location = new System.Drawing.Point(4, 4);
			this.pnlAddEditService.Name = "pnlAddEditService";
			this.pnlAddEditService.Size = new System.Drawing.Size(708, 392);
			this.pnlAddEditService.TabIndex = 0;
			// 
			// pnlBackground
			// 
			this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBackground.Controls.Add(this.gbStaffSalary);
			this.pnlBackground.Controls.Add(this.gbServiceStaffs);
			this.pnlBackground.Controls.Add(this.btnCancel);
			this.pnlBackground.Controls.Add(this.btnSave);
			this.pnlBackground.Controls.Add(this.gbServiceInfo);
			this.pnlBackground.Location = new System.Drawing.Point(4, 4);
			this.pnlBackground.Name = "pnlBackground";
			this.pnlBackground.Size = new System.Drawing.Size(699, 384);
			this.pnlBackground.TabIndex = 5;
			// 
			// gbStaffSalary
			// 
			this.gbStaffSalary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbStaffSalary.Controls.Add(this.lblDuration);
			this.gbStaffSalary.Controls.Add(this.dtpDuration);
			this.gbStaffSalary.Controls.Add(this.lblSalaryAmount);
			this.gbStaffSalary.Controls.Add(this.tbSalaryAmount);
			this.gbStaffSalary.Controls.Add(this.rbFixedSalary);
			this.gbStaffSalary.Controls.Add(this.rbSalaryPercent);
			this.gbStaffSalary.Location = new System.Drawing.Point(421, 3);
			this.gbStaffSalary.Margin = new System.Windows.Forms.Padding(2);
			this.gbStaffSalary.Name = "gbStaffSalary";
			this.gbStaffSalary.Padding = new System.Windows.Forms.Padding(2);
			this.gbStaffSalary.Size = new System.Drawing.Size(275, 156);
			this.gbStaffSalary.TabIndex = 8;
			this.gbStaffSalary.TabStop = false;
			this.gbStaffSalary.Text = "Отчисление сотруднику";
			// 
			// lblDuration
			// 
			this.lblDuration.BackColor = System.Drawing.Color.White;
			this.lblDuration.Location = new System.Drawing.Point(12, 93);
			this.lblDuration.Name = "lblDuration";
			this.lblDuration.Size = new System.Drawing.Size(92, 23);
			this.lblDuration.TabIndex = 13;
			this.lblDuration.Text = "Длительность:";
			this.lblDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblDuration.UseCompatibleTextRendering = true;
			// 
			// dtpDuration
			// 
			this.dtpDuration.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpDuration.Location = new System.Drawing.Point(110, 93);
			this.dtpDuration.Margin = new System.Windows.Forms.Padding(2);
			this.dtpDuration.Name = "dtpDuration";
			this.dtpDuration.ShowUpDown = true;
			this.dtpDuration.Size = new System.Drawing.Size(151, 20);
			this.dtpDuration.TabIndex = 8;
			this.dtpDuration.Value = new System.DateTime(2019, 4, 16, 0, 0, 0, 0);
			// 
			// lblSalaryAmount
			// 
			this.lblSalaryAmount.Location = new System.Drawing.Point(12, 70);
			this.lblSalaryAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSalaryAmount.Name = "lblSalaryAmount";
			this.lblSalaryAmount.Size = new System.Drawing.Size(92, 15);
			this.lblSalaryAmount.TabIndex = 3;
			this.lblSalaryAmount.Text = "Сумма:";
			this.lblSalaryAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbSalaryAmount
			// 
			this.tbSalaryAmount.Location = new System.Drawing.Point(110, 67);
			this.tbSalaryAmount.Margin = new System.Windows.Forms.Padding(2);
			this.tbSalaryAmount.Name = "tbSalaryAmount";
			this.tbSalaryAmount.Size = new System.Drawing.Size(151, 20);
			this.tbSalaryAmount.TabIndex = 7;
			this.tbSalaryAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbPrice_KeyPress);
			// 
			// rbFixedSalary
			// 
			this.rbFixedSalary.AutoSize = true;
			this.rbFixedSalary.Location = new System.Drawing.Point(24, 41);
			this.rbFixedSalary.Margin = new System.Windows.Forms.Padding(2);
			this.rbFixedSalary.Name = "rbFixedSalary";
			this.rbFixedSalary.Size = new System.Drawing.Size(144, 17);
			this.rbFixedSalary.TabIndex = 6;
			this.rbFixedSalary.Text = "Фиксированная сумма";
			this.rbFixedSalary.UseVisualStyleBackColor = true;
			// 
			// rbSalaryPercent
			// 
			this.rbSalaryPercent.AutoSize = true;
			this.rbSalaryPercent.Checked = true;
			this.rbSalaryPercent.Location = new System.Drawing.Point(24, 20);
			this.rbSalaryPercent.Margin = new System.Windows.Forms.Padding(2);
			this.rbSalaryPercent.Name = "rbSalaryPercent";
			this.rbSalaryPercent.Size = new System.Drawing.Size(127, 17);
			this.rbSalaryPercent.TabIndex = 5;
			this.rbSalaryPercent.TabStop = true;
			this.rbSalaryPercent.Text = "Процент к зарплате";
			this.rbSalaryPercent.UseVisualStyleBackColor = true;
			// 
			// gbServiceStaffs
			// 
			this.gbServiceStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbServiceStaffs.Controls.Add(this.btnServiceStaffCheck);
			this.gbServiceStaffs.Controls.Add(this.lvServiceStaffs);
			this.gbServiceStaffs.Location = new System.Drawing.Point(3, 164);
			this.gbServiceStaffs.Margin = new System.Windows.Forms.Padding(2);
			this.gbServiceStaffs.Name = "gbServiceStaffs";
			this.gbServiceStaffs.Padding = new System.Windows.Forms.Padding(2);
			this.gbServiceStaffs.Size = new System.Drawing.Size(693, 173);
			this.gbServiceStaffs.TabIndex = 9;
			this.gbServiceStaffs.TabStop = false;
			this.gbServiceStaffs.Text = "Исполнители услуги";
			// 
			// btnServiceStaffCheck
			// 
			this.btnServiceStaffCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnServiceStaffCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnServiceStaffCheck.Location = new System.Drawing.Point(608, 33);
			this.btnServiceStaffCheck.Name = "btnServiceStaffCheck";
			this.btnServiceStaffCheck.Size = new System.Drawing.Size(75, 23);
			this.btnServiceStaffCheck.TabIndex = 9;
			this.btnServiceStaffCheck.Text = "Выбрать";
			this.btnServiceStaffCheck.UseVisualStyleBackColor = true;
			this.btnServiceStaffCheck.Click += new System.EventHandler(this.btnServiceStaffCheck_Click);
			// 
			// lvServiceStaffs
			// 
			this.lvServiceStaffs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvServiceStaffs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStaffName,
            this.chStaffPhone});
			this.lvServiceStaffs.FullRowSelect = true;
			this.lvServiceStaffs.Location = new System.Drawing.Point(5, 18);
			this.lvServiceStaffs.MultiSelect = false;
			this.lvServiceStaffs.Name = "lvServiceStaffs";
			this.lvServiceStaffs.Size = new System.Drawing.Size(589, 148);
			this.lvServiceStaffs.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvServiceStaffs.TabIndex = 1;
			this.lvServiceStaffs.UseCompatibleStateImageBehavior = false;
			this.lvServiceStaffs.View = System.Windows.Forms.View.Details;
			// 
			// chStaffName
			// 
			this.chStaffName.Text = "Имя";
			// 
			// chStaffPhone
			// 
			this.chStaffPhone.Text = "Телефон";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(378, 345);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Отменить";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Location = new System.Drawing.Point(253, 345);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Сохранить";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// gbServiceInfo
			// 
			this.gbServiceInfo.Controls.Add(this.tbSumAmount);
			this.gbServiceInfo.Controls.Add(this.tbNDSPercent);
			this.gbServiceInfo.Controls.Add(this.lblSumAmount);
			this.gbServiceInfo.Controls.Add(this.lblNDSPercent);
			this.gbServiceInfo.Controls.Add(this.tbPrice);
			this.gbServiceInfo.Controls.Add(this.lblPrice);
			this.gbServiceInfo.Controls.Add(this.tbServiceName);
			this.gbServiceInfo.Controls.Add(this.lblServiceName);
			this.gbServiceInfo.Controls.Add(this.tbCarType);
			this.gbServiceInfo.Controls.Add(this.lblCarType);
			this.gbServiceInfo.Location = new System.Drawing.Point(3, 3);
			this.gbServiceInfo.Name = "gbServiceInfo";
			this.gbServiceInfo.Size = new System.Drawing.Size(412, 156);
			this.gbServiceInfo.TabIndex = 4;
			this.gbServiceInfo.TabStop = false;
			this.gbServiceInfo.Text = "Информация об услуге";
			// 
			// tbSumAmount
			// 
			this.tbSumAmount.Enabled = false;
			this.tbSumAmount.Location = new System.Drawing.Point(155, 128);
			this.tbSumAmount.MaxLength = 180;
			this.tbSumAmount.Multiline = true;
			this.tbSumAmount.Name = "tbSumAmount";
			this.tbSumAmount.ReadOnly = true;
			this.tbSumAmount.Size = new System.Drawing.Size(251, 19);
			this.tbSumAmount.TabIndex = 12;
			// 
			// tbNDSPercent
			// 
			this.tbNDSPercent.Location = new System.Drawing.Point(155, 102);
			this.tbNDSPercent.Name = "tbNDSPercent";
			this.tbNDSPercent.Size = new System.Drawing.Size(251, 20);
			this.tbNDSPercent.TabIndex = 4;
			this.tbNDSPercent.TextChanged += new System.EventHandler(this.TbNDSPercent_TextChanged);
			this.tbNDSPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbNDSPercent_KeyPress);
			// 
			// lblSumAmount
			// 
			this.lblSumAmount.BackColor = System.Drawing.Color.White;
			this.lblSumAmount.Location = new System.Drawing.Point(15, 130);
			this.lblSumAmount.Name = "lblSumAmount";
			this.lblSumAmount.Size = new System.Drawing.Size(134, 23);
			this.lblSumAmount.TabIndex = 10;
			this.lblSumAmount.Text = "Сумма:";
			this.lblSumAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSumAmount.UseCompatibleTextRendering = true;
			// 
			// lblNDSPercent
			// 
			this.lblNDSPercent.BackColor = System.Drawing.Color.White;
			this.lblNDSPercent.Location = new System.Drawing.Point(15, 104);
			this.lblNDSPercent.Name = "lblNDSPercent";
			this.lblNDSPercent.Size = new System.Drawing.Size(134, 23);
			this.lblNDSPercent.TabIndex = 8;
			this.lblNDSPercent.Text = "Н.Д.С. %:";
			this.lblNDSPercent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblNDSPercent.UseCompatibleTextRendering = true;
			// 
			// tbPrice
			// 
			this.tbPrice.Location = new System.Drawing.Point(155, 75);
			this.tbPrice.Name = "tbPrice";
			this.tbPrice.Size = new System.Drawing.Size(251, 20);
			this.tbPrice.TabIndex = 3;
			this.tbPrice.TextChanged += new System.EventHandler(this.TbPrice_TextChanged);
			this.tbPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbPrice_KeyPress);
			// 
			// lblPrice
			// 
			this.lblPrice.BackColor = System.Drawing.Color.White;
			this.lblPrice.Location = new System.Drawing.Point(15, 78);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(134, 23);
			this.lblPrice.TabIndex = 6;
			this.lblPrice.Text = "Цена:";
			this.lblPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPrice.UseCompatibleTextRendering = true;
			// 
			// tbServiceName
			// 
			this.tbServiceName.Location = new System.Drawing.Point(155, 49);
			this.tbServiceName.Name = "tbServiceName";
			this.tbServiceName.Size = new System.Drawing.Size(251, 20);
			this.tbServiceName.TabIndex = 2;
			// 
			// lblServiceName
			// 
			this.lblServiceName.BackColor = System.Drawing.Color.White;
			this.lblServiceName.Location = new System.Drawing.Point(15, 52);
			this.lblServiceName.Name = "lblServiceName";
			this.lblServiceName.Size = new System.Drawing.Size(134, 17);
			this.lblServiceName.TabIndex = 4;
			this.lblServiceName.Text = "Название услуги:";
			this.lblServiceName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblServiceName.UseCompatibleTextRendering = true;
			// 
			// tbCarType
			// 
			this.tbCarType.Enabled = false;
			this.tbCarType.Location = new System.Drawing.Point(156, 23);
			this.tbCarType.Name = "tbCarType";
			this.tbCarType.Size = new System.Drawing.Size(251, 20);
			this.tbCarType.TabIndex = 1;
			// 
			// lblCarType
			// 
			this.lblCarType.BackColor = System.Drawing.Color.White;
			this.lblCarType.Location = new System.Drawing.Point(16, 26);
			this.lblCarType.Name = "lblCarType";
			this.lblCarType.Size = new System.Drawing.Size(134, 23);
			this.lblCarType.TabIndex = 0;
			this.lblCarType.Text = "Тип автомобиля:";
			this.lblCarType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblCarType.UseCompatibleTextRendering = true;
			// 
			// frmAddEditServiceDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(713, 398);
			this.ControlBox = false;
			this.Controls.Add(this.tlpAddEditService);
			this.Name = "frmAddEditServiceDialog";
			this.Text = "Service";
			this.tlpAddEditService.ResumeLayout(false);
			this.pnlAddEditService.ResumeLayout(false);
			this.pnlBackground.ResumeLayout(false);
			this.gbStaffSalary.ResumeLayout(false);
			this.gbStaffSalary.PerformLayout();
			this.gbServiceStaffs.ResumeLayout(false);
			this.gbServiceInfo.ResumeLayout(false);
			this.gbServiceInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.TableLayoutPanel tlpAddEditService;
		private System.Windows.Forms.Panel pnlBackground;
		private System.Windows.Forms.GroupBox gbServiceInfo;
		private System.Windows.Forms.TextBox tbServiceName;
		private System.Windows.Forms.Label lblServiceName;
		private System.Windows.Forms.TextBox tbCarType;
		private System.Windows.Forms.Label lblCarType;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Panel pnlAddEditService;
		private System.Windows.Forms.Label lblSumAmount;
		private System.Windows.Forms.Label lblNDSPercent;
		private System.Windows.Forms.TextBox tbPrice;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.TextBox tbSumAmount;
		private System.Windows.Forms.TextBox tbNDSPercent;
		private System.Windows.Forms.GroupBox gbServiceStaffs;
		private System.Windows.Forms.ListView lvServiceStaffs;
		private System.Windows.Forms.ColumnHeader chStaffName;
		private System.Windows.Forms.ColumnHeader chStaffPhone;
		private System.Windows.Forms.Button btnServiceStaffCheck;
		private System.Windows.Forms.GroupBox gbStaffSalary;
		private System.Windows.Forms.Label lblSalaryAmount;
		private System.Windows.Forms.TextBox tbSalaryAmount;
		private System.Windows.Forms.RadioButton rbFixedSalary;
		private System.Windows.Forms.RadioButton rbSalaryPercent;
		private System.Windows.Forms.DateTimePicker dtpDuration;
		private System.Windows.Forms.Label lblDuration;
	}
}
