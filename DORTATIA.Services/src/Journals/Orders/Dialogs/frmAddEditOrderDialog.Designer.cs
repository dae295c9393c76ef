namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    partial class frmAddEditOrderDialog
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
            this.tlpAddEditOrder = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAddEditOrder = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCommonInfo = new System.Windows.Forms.TabPage();
            this.gbOrderInfo = new System.Windows.Forms.GroupBox();
            this.tbCarBrands = new System.Windows.Forms.TextBox();
            this.cbCarGovNumber = new System.Windows.Forms.ComboBox();
            this.tbClientPhone = new System.Windows.Forms.TextBox();
            this.lblClientPhone = new System.Windows.Forms.Label();
            this.tbClientAddress = new System.Windows.Forms.TextBox();
            this.lblClientAddress = new System.Windows.Forms.Label();
            this.cbClientNames = new System.Windows.Forms.ComboBox();
            this.lblClientName = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbCarEngineNumber = new System.Windows.Forms.TextBox();
            this.lblCarEngineNumber = new System.Windows.Forms.Label();
            this.tbCarVINNumber = new System.Windows.Forms.TextBox();
            this.lblCarVINNumber = new System.Windows.Forms.Label();
            this.tbCarColor = new System.Windows.Forms.TextBox();
            this.lblCarColor = new System.Windows.Forms.Label();
            this.lblCarBrand = new System.Windows.Forms.Label();
            this.lblCarGovNumber = new System.Windows.Forms.Label();
            this.lblOrderFinished = new System.Windows.Forms.Label();
            this.dtpOrderFinished = new System.Windows.Forms.DateTimePicker();
            this.lblOrderStartWork = new System.Windows.Forms.Label();
            this.dtpOrderStartWork = new System.Windows.Forms.DateTimePicker();
            this.lblPreOrderDate = new System.Windows.Forms.Label();
            this.dtpPreOrderDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.tabOrderedServices = new System.Windows.Forms.TabPage();
            this.btnChooseServices = new System.Windows.Forms.Button();
            this.gbChosenOrderWorkers = new System.Windows.Forms.GroupBox();
            this.lvOrderWorkers = new System.Windows.Forms.ListView();
            this.chStaffName = new System.Windows.Forms.ColumnHeader();
            this.lblDiscountPercent = new System.Windows.Forms.Label();
            this.gbChosenServices = new System.Windows.Forms.GroupBox();
            this.lvChosenServices = new System.Windows.Forms.ListView();
            this.chCarType = new System.Windows.Forms.ColumnHeader();
            this.chServiceName = new System.Windows.Forms.ColumnHeader();
            this.chPrice = new System.Windows.Forms.ColumnHeader();
            this.chTotal = new System.Windows.Forms.ColumnHeader();
            this.chNDSPercent = new System.Windows.Forms.ColumnHeader();
            this.chNDSTotal = new System.Windows.Forms.ColumnHeader();
            this.chTotalWithNDS = new System.Windows.Forms.ColumnHeader();
            this.chDuration = new System.Windows.Forms.ColumnHeader();
            this.tbTotalNDS = new System.Windows.Forms.TextBox();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.tbDiscountPercent = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalNDS = new System.Windows.Forms.Label();
            this.tabOrderPayment = new System.Windows.Forms.TabPage();
            this.btnRemovePayment = new System.Windows.Forms.Button();
            this.btnEditPayment = new System.Windows.Forms.Button();
            this.btnAddPayment = new System.Windows.Forms.Button();
            this.lblTotalPayment = new System.Windows.Forms.Label();
            this.gbOrderPayments = new System.Windows.Forms.GroupBox();
            this.lvOrderPayments = new System.Windows.Forms.ListView();
            this.chPaymentNumber = new System.Windows.Forms.ColumnHeader();
            this.chPaymentDate = new System.Windows.Forms.ColumnHeader();
            this.chPaymentTotal = new System.Windows.Forms.ColumnHeader();
            this.chPurpose = new System.Windows.Forms.ColumnHeader();
            this.chPrimaryDocument = new System.Windows.Forms.ColumnHeader();
            this.chPaymentDescription = new System.Windows.Forms.ColumnHeader();
            this.tbDebt = new System.Windows.Forms.TextBox();
            this.tbTotalPayment = new System.Windows.Forms.TextBox();
            this.lblDebt = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpAddEditOrder.SuspendLayout();
            this.pnlAddEditOrder.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabCommonInfo.SuspendLayout();
            this.gbOrderInfo.SuspendLayout();
            this.tabOrderedServices.SuspendLayout();
            this.gbChosenOrderWorkers.SuspendLayout();
            this.gbChosenServices.SuspendLayout();
            this.tabOrderPayment.SuspendLayout();
            this.gbOrderPayments.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAddEditOrder
            // 
            this.tlpAddEditOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAddEditOrder.AutoSize = true;
            this.tlpAddEditOrder.BackColor = System.Drawing.Color.Transparent;
            this.tlpAddEditOrder.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpAddEditOrder.ColumnCount = 1;
            this.tlpAddEditOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditOrder.Controls.Add(this.pnlAddEditOrder, 0, 0);
            this.tlpAddEditOrder.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpAddEditOrder.Location = new System.Drawing.Point(-1, -1);
            this.tlpAddEditOrder.Name = "tlpAddEditOrder";
            this.tlpAddEditOrder.RowCount = 1;
            this.tlpAddEditOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditOrder.Size = new System.Drawing.Size(929, 359);
            this.tlpAddEditOrder.TabIndex = 2;
            // 
            // pnlAddEditOrder
            // 
            this.pnlAddEditOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAddEditOrder.BackColor = System.Drawing.Color.White;
            this.pnlAddEditOrder.Controls.Add(this.pnlBackground);
            this.pnlAddEditOrder.Location = new System.Drawing.Point(4, 4);
            this.pnlAddEditOrder.Name = "pnlAddEditOrder";
            this.pnlAddEditOrder.Size = new System.Drawing.Size(921, 351);
            this.pnlAddEditOrder.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.tabControl1);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnSave);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(913, 343);
            this.pnlBackground.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabCommonInfo);
            this.tabControl1.Controls.Add(this.tabOrderedServices);
            this.tabControl1.Controls.Add(this.tabOrderPayment);
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(903, 298);
            this.tabControl1.TabIndex = 13;
            // 
            // tabCommonInfo
            // 
            this.tabCommonInfo.Controls.Add(this.gbOrderInfo);
            this.tabCommonInfo.Location = new System.Drawing.Point(4, 22);
            this.tabCommonInfo.Name = "tabCommonInfo";
            this.tabCommonInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommonInfo.Size = new System.Drawing.Size(895, 272);
            this.tabCommonInfo.TabIndex = 0;
            this.tabCommonInfo.Text = "Основная информация о заказе";
            this.tabCommonInfo.UseVisualStyleBackColor = true;
            // 
            // gbOrderInfo
            // 
            this.gbOrderInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrderInfo.Controls.Add(this.tbCarBrands);
            this.gbOrderInfo.Controls.Add(this.cbCarGovNumber);
            this.gbOrderInfo.Controls.Add(this.tbClientPhone);
            this.gbOrderInfo.Controls.Add(this.lblClientPhone);
            this.gbOrderInfo.Controls.Add(this.tbClientAddress);
            this.gbOrderInfo.Controls.Add(this.lblClientAddress);
            this.gbOrderInfo.Controls.Add(this.cbClientNames);
            this.gbOrderInfo.Controls.Add(this.lblClientName);
            this.gbOrderInfo.Controls.Add(this.tbDescription);
            this.gbOrderInfo.Controls.Add(this.lblDescription);
            this.gbOrderInfo.Controls.Add(this.tbCarEngineNumber);
            this.gbOrderInfo.Controls.Add(this.lblCarEngineNumber);
            this.gbOrderInfo.Controls.Add(this.tbCarVINNumber);
            this.gbOrderInfo.Controls.Add(this.lblCarVINNumber);
            this.gbOrderInfo.Controls.Add(this.tbCarColor);
            this.gbOrderInfo.Controls.Add(this.lblCarColor);
            this.gbOrderInfo.Controls.Add(this.lblCarBrand);
            this.gbOrderInfo.Controls.Add(this.lblCarGovNumber);
            this.gbOrderInfo.Controls.Add(this.lblOrderFinished);
            this.gbOrderInfo.Controls.Add(this.dtpOrderFinished);
            this.gbOrderInfo.Controls.Add(this.lblOrderStartWork);
            this.gbOrderInfo.Controls.Add(this.dtpOrderStartWork);
            this.gbOrderInfo.Controls.Add(this.lblPreOrderDate);
            this.gbOrderInfo.Controls.Add(this.dtpPreOrderDate);
            this.gbOrderInfo.Controls.Add(this.lblDate);
            this.gbOrderInfo.Controls.Add(this.dtpDate);
            this.gbOrderInfo.Controls.Add(this.tbNumber);
            this.gbOrderInfo.Controls.Add(this.lblNumber);
            this.gbOrderInfo.Location = new System.Drawing.Point(5, 5);
            this.gbOrderInfo.Margin = new System.Windows.Forms.Padding(2);
            this.gbOrderInfo.Name = "gbOrderInfo";
            this.gbOrderInfo.Padding = new System.Windows.Forms.Padding(2);
            this.gbOrderInfo.Size = new System.Drawing.Size(885, 262);
            this.gbOrderInfo.TabIndex = 11;
            this.gbOrderInfo.TabStop = false;
            this.gbOrderInfo.Text = "Заказ";
            // 
            // tbCarBrands
            // 
            this.tbCarBrands.Location = new System.Drawing.Point(521, 48);
            this.tbCarBrands.Name = "tbCarBrands";
            this.tbCarBrands.Size = new System.Drawing.Size(211, 20);
            this.tbCarBrands.TabIndex = 10;
            // 
            // cbCarGovNumber
            // 
            this.cbCarGovNumber.FormattingEnabled = true;
            this.cbCarGovNumber.Items.AddRange(new object[] {
            "Зарплата",
            "Аванс"});
            this.cbCarGovNumber.Location = new System.Drawing.Point(521, 23);
            this.cbCarGovNumber.Name = "cbCarGovNumber";
            this.cbCarGovNumber.Size = new System.Drawing.Size(211, 21);
            this.cbCarGovNumber.TabIndex = 9;
            // 
            // tbClientPhone
            // 
            this.tbClientPhone.Location = new System.Drawing.Point(159, 205);
            this.tbClientPhone.Name = "tbClientPhone";
            this.tbClientPhone.Size = new System.Drawing.Size(211, 20);
            this.tbClientPhone.TabIndex = 8;
            // 
            // lblClientPhone
            // 
            this.lblClientPhone.Location = new System.Drawing.Point(14, 204);
            this.lblClientPhone.Name = "lblClientPhone";
            this.lblClientPhone.Size = new System.Drawing.Size(139, 20);
            this.lblClientPhone.TabIndex = 38;
            this.lblClientPhone.Text = "Телефон клиента:";
            this.lblClientPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbClientAddress
            // 
            this.tbClientAddress.Location = new System.Drawing.Point(159, 179);
            this.tbClientAddress.Name = "tbClientAddress";
            this.tbClientAddress.Size = new System.Drawing.Size(211, 20);
            this.tbClientAddress.TabIndex = 7;
            // 
            // lblClientAddress
            // 
            this.lblClientAddress.Location = new System.Drawing.Point(14, 178);
            this.lblClientAddress.Name = "lblClientAddress";
            this.lblClientAddress.Size = new System.Drawing.Size(139, 20);
            this.lblClientAddress.TabIndex = 36;
            this.lblClientAddress.Text = "Адрес:";
            this.lblClientAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbClientNames
            // 
            this.cbClientNames.FormattingEnabled = true;
            this.cbClientNames.Items.AddRange(new object[] {
            "Зарплата",
            "Аванс"});
            this.cbClientNames.Location = new System.Drawing.Point(159, 152);
            this.cbClientNames.Name = "cbClientNames";
            this.cbClientNames.Size = new System.Drawing.Size(211, 21);
            this.cbClientNames.TabIndex = 6;
            // 
            // lblClientName
            // 
            this.lblClientName.Location = new System.Drawing.Point(14, 155);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(139, 13);
            this.lblClientName.TabIndex = 34;
            this.lblClientName.Text = "Клиент:";
            this.lblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(521, 154);
            this.tbDescription.MaxLength = 130;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(211, 60);
            this.tbDescription.TabIndex = 14;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(376, 153);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(139, 20);
            this.lblDescription.TabIndex = 32;
            this.lblDescription.Text = "Примечание:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCarEngineNumber
            // 
            this.tbCarEngineNumber.Location = new System.Drawing.Point(521, 128);
            this.tbCarEngineNumber.Name = "tbCarEngineNumber";
            this.tbCarEngineNumber.Size = new System.Drawing.Size(211, 20);
            this.tbCarEngineNumber.TabIndex = 13;
            // 
            // lblCarEngineNumber
            // 
            this.lblCarEngineNumber.Location = new System.Drawing.Point(376, 127);
            this.lblCarEngineNumber.Name = "lblCarEngineNumber";
            this.lblCarEngineNumber.Size = new System.Drawing.Size(139, 20);
            this.lblCarEngineNumber.TabIndex = 30;
            this.lblCarEngineNumber.Text = "Номер двигателя:";
            this.lblCarEngineNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCarVINNumber
            // 
            this.tbCarVINNumber.Location = new System.Drawing.Point(521, 102);
            this.tbCarVINNumber.Name = "tbCarVINNumber";
            this.tbCarVINNumber.Size = new System.Drawing.Size(211, 20);
            this.tbCarVINNumber.TabIndex = 12;
            // 
            // lblCarVINNumber
            // 
            this.lblCarVINNumber.Location = new System.Drawing.Point(376, 101);
            this.lblCarVINNumber.Name = "lblCarVINNumber";
            this.lblCarVINNumber.Size = new System.Drawing.Size(139, 20);
            this.lblCarVINNumber.TabIndex = 28;
            this.lblCarVINNumber.Text = "VIN номер:";
            this.lblCarVINNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCarColor
            // 
            this.tbCarColor.Location = new System.Drawing.Point(521, 76);
            this.tbCarColor.Name = "tbCarColor";
            this.tbCarColor.Size = new System.Drawing.Size(211, 20);
            this.tbCarColor.TabIndex = 11;
            // 
            // lblCarColor
            // 
            this.lblCarColor.Location = new System.Drawing.Point(376, 75);
            this.lblCarColor.Name = "lblCarColor";
            this.lblCarColor.Size = new System.Drawing.Size(139, 20);
            this.lblCarColor.TabIndex = 26;
            this.lblCarColor.Text = "Цвет:";
            this.lblCarColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCarBrand
            // 
            this.lblCarBrand.Location = new System.Drawing.Point(376, 52);
            this.lblCarBrand.Name = "lblCarBrand";
            this.lblCarBrand.Size = new System.Drawing.Size(139, 13);
            this.lblCarBrand.TabIndex = 24;
            this.lblCarBrand.Text = "Модель:";
            this.lblCarBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCarGovNumber
            // 
            this.lblCarGovNumber.Location = new System.Drawing.Point(376, 22);
            this.lblCarGovNumber.Name = "lblCarGovNumber";
            this.lblCarGovNumber.Size = new System.Drawing.Size(139, 20);
            this.lblCarGovNumber.TabIndex = 22;
            this.lblCarGovNumber.Text = "Гос. номер:";
            this.lblCarGovNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderFinished
            // 
            this.lblOrderFinished.Location = new System.Drawing.Point(11, 129);
            this.lblOrderFinished.Name = "lblOrderFinished";
            this.lblOrderFinished.Size = new System.Drawing.Size(142, 13);
            this.lblOrderFinished.TabIndex = 21;
            this.lblOrderFinished.Text = "Выполнен:";
            this.lblOrderFinished.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpOrderFinished
            // 
            this.dtpOrderFinished.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpOrderFinished.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrderFinished.Location = new System.Drawing.Point(159, 126);
            this.dtpOrderFinished.Name = "dtpOrderFinished";
            this.dtpOrderFinished.ShowCheckBox = true;
            this.dtpOrderFinished.Size = new System.Drawing.Size(211, 20);
            this.dtpOrderFinished.TabIndex = 5;
            // 
            // lblOrderStartWork
            // 
            this.lblOrderStartWork.Location = new System.Drawing.Point(11, 103);
            this.lblOrderStartWork.Name = "lblOrderStartWork";
            this.lblOrderStartWork.Size = new System.Drawing.Size(142, 13);
            this.lblOrderStartWork.TabIndex = 19;
            this.lblOrderStartWork.Text = "Принято к выполнению:";
            this.lblOrderStartWork.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpOrderStartWork
            // 
            this.dtpOrderStartWork.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpOrderStartWork.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrderStartWork.Location = new System.Drawing.Point(159, 100);
            this.dtpOrderStartWork.Name = "dtpOrderStartWork";
            this.dtpOrderStartWork.ShowCheckBox = true;
            this.dtpOrderStartWork.Size = new System.Drawing.Size(211, 20);
            this.dtpOrderStartWork.TabIndex = 4;
            // 
            // lblPreOrderDate
            // 
            this.lblPreOrderDate.Location = new System.Drawing.Point(11, 77);
            this.lblPreOrderDate.Name = "lblPreOrderDate";
            this.lblPreOrderDate.Size = new System.Drawing.Size(142, 13);
            this.lblPreOrderDate.TabIndex = 17;
            this.lblPreOrderDate.Text = "Предварительный заказ:";
            this.lblPreOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpPreOrderDate
            // 
            this.dtpPreOrderDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpPreOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPreOrderDate.Location = new System.Drawing.Point(159, 74);
            this.dtpPreOrderDate.Name = "dtpPreOrderDate";
            this.dtpPreOrderDate.ShowCheckBox = true;
            this.dtpPreOrderDate.Size = new System.Drawing.Size(211, 20);
            this.dtpPreOrderDate.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(11, 51);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(142, 13);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "Дата:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(159, 48);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(211, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // tbNumber
            // 
            this.tbNumber.Enabled = false;
            this.tbNumber.Location = new System.Drawing.Point(159, 22);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(211, 20);
            this.tbNumber.TabIndex = 1;
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(14, 21);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(139, 20);
            this.lblNumber.TabIndex = 4;
            this.lblNumber.Text = "Номер:";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabOrderedServices
            // 
            this.tabOrderedServices.Controls.Add(this.btnChooseServices);
            this.tabOrderedServices.Controls.Add(this.gbChosenOrderWorkers);
            this.tabOrderedServices.Controls.Add(this.lblDiscountPercent);
            this.tabOrderedServices.Controls.Add(this.gbChosenServices);
            this.tabOrderedServices.Controls.Add(this.tbTotalNDS);
            this.tabOrderedServices.Controls.Add(this.tbTotal);
            this.tabOrderedServices.Controls.Add(this.tbDiscountPercent);
            this.tabOrderedServices.Controls.Add(this.lblTotal);
            this.tabOrderedServices.Controls.Add(this.lblTotalNDS);
            this.tabOrderedServices.Location = new System.Drawing.Point(4, 22);
            this.tabOrderedServices.Name = "tabOrderedServices";
            this.tabOrderedServices.Padding = new System.Windows.Forms.Padding(3);
            this.tabOrderedServices.Size = new System.Drawing.Size(895, 272);
            this.tabOrderedServices.TabIndex = 1;
            this.tabOrderedServices.Text = "Заказанные услуги";
            this.tabOrderedServices.UseVisualStyleBackColor = true;
            // 
            // btnChooseServices
            // 
            this.btnChooseServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChooseServices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChooseServices.Location = new System.Drawing.Point(736, 22);
            this.btnChooseServices.Name = "btnChooseServices";
            this.btnChooseServices.Size = new System.Drawing.Size(104, 23);
            this.btnChooseServices.TabIndex = 4;
            this.btnChooseServices.Text = "Выбрать услуги";
            this.btnChooseServices.UseVisualStyleBackColor = true;
            this.btnChooseServices.Click += new System.EventHandler(this.BtnChooseServices_Click);
            // 
            // gbChosenOrderWorkers
            // 
            this.gbChosenOrderWorkers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChosenOrderWorkers.Controls.Add(this.lvOrderWorkers);
            this.gbChosenOrderWorkers.Location = new System.Drawing.Point(682, 57);
            this.gbChosenOrderWorkers.Name = "gbChosenOrderWorkers";
            this.gbChosenOrderWorkers.Size = new System.Drawing.Size(208, 177);
            this.gbChosenOrderWorkers.TabIndex = 9;
            this.gbChosenOrderWorkers.TabStop = false;
            this.gbChosenOrderWorkers.Text = "Исполнители выбранной услуги";
            // 
            // lvOrderWorkers
            // 
            this.lvOrderWorkers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrderWorkers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStaffName});
            this.lvOrderWorkers.FullRowSelect = true;
            this.lvOrderWorkers.Location = new System.Drawing.Point(6, 19);
            this.lvOrderWorkers.MultiSelect = false;
            this.lvOrderWorkers.Name = "lvOrderWorkers";
            this.lvOrderWorkers.Size = new System.Drawing.Size(196, 152);
            this.lvOrderWorkers.TabIndex = 4;
            this.lvOrderWorkers.UseCompatibleStateImageBehavior = false;
            this.lvOrderWorkers.View = System.Windows.Forms.View.Details;
            // 
            // chStaffName
            // 
            this.chStaffName.Text = "Имя";
            this.chStaffName.Width = 58;
            // 
            // lblDiscountPercent
            // 
            this.lblDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDiscountPercent.Location = new System.Drawing.Point(110, 245);
            this.lblDiscountPercent.Name = "lblDiscountPercent";
            this.lblDiscountPercent.Size = new System.Drawing.Size(110, 13);
            this.lblDiscountPercent.TabIndex = 0;
            this.lblDiscountPercent.Text = "Процент скидки:";
            this.lblDiscountPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbChosenServices
            // 
            this.gbChosenServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChosenServices.Controls.Add(this.lvChosenServices);
            this.gbChosenServices.Location = new System.Drawing.Point(6, 6);
            this.gbChosenServices.Name = "gbChosenServices";
            this.gbChosenServices.Size = new System.Drawing.Size(670, 228);
            this.gbChosenServices.TabIndex = 8;
            this.gbChosenServices.TabStop = false;
            this.gbChosenServices.Text = "Услуги";
            // 
            // lvChosenServices
            // 
            this.lvChosenServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvChosenServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCarType,
            this.chServiceName,
            this.chPrice,
            this.chTotal,
            this.chNDSPercent,
            this.chNDSTotal,
            this.chTotalWithNDS,
            this.chDuration});
            this.lvChosenServices.FullRowSelect = true;
            this.lvChosenServices.Location = new System.Drawing.Point(6, 19);
            this.lvChosenServices.MultiSelect = false;
            this.lvChosenServices.Name = "lvChosenServices";
            this.lvChosenServices.Size = new System.Drawing.Size(659, 203);
            this.lvChosenServices.TabIndex = 4;
            this.lvChosenServices.UseCompatibleStateImageBehavior = false;
            this.lvChosenServices.View = System.Windows.Forms.View.Details;
            this.lvChosenServices.SelectedIndexChanged += new System.EventHandler(this.LvChosenServices_SelectedIndexChanged);
            // 
            // chCarType
            // 
            this.chCarType.Text = "Тип авто";
            this.chCarType.Width = 58;
            // 
            // chServiceName
            // 
            this.chServiceName.Text = "Название";
            this.chServiceName.Width = 62;
            // 
            // chPrice
            // 
            this.chPrice.Text = "Цена";
            this.chPrice.Width = 39;
            // 
            // chTotal
            // 
            this.chTotal.Text = "Сумма";
            this.chTotal.Width = 48;
            // 
            // chNDSPercent
            // 
            this.chNDSPercent.Text = "Н.Д.С. процент";
            this.chNDSPercent.Width = 92;
            // 
            // chNDSTotal
            // 
            this.chNDSTotal.Text = "Сумма Н.Д.С.";
            this.chNDSTotal.Width = 85;
            // 
            // chTotalWithNDS
            // 
            this.chTotalWithNDS.Text = "Сумма с Н.Д.С.";
            this.chTotalWithNDS.Width = 91;
            // 
            // chDuration
            // 
            this.chDuration.Text = "Длительность";
            this.chDuration.Width = 86;
            // 
            // tbTotalNDS
            // 
            this.tbTotalNDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTotalNDS.Enabled = false;
            this.tbTotalNDS.Location = new System.Drawing.Point(641, 242);
            this.tbTotalNDS.Name = "tbTotalNDS";
            this.tbTotalNDS.Size = new System.Drawing.Size(104, 20);
            this.tbTotalNDS.TabIndex = 3;
            // 
            // tbTotal
            // 
            this.tbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTotal.Enabled = false;
            this.tbTotal.Location = new System.Drawing.Point(421, 242);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(104, 20);
            this.tbTotal.TabIndex = 2;
            // 
            // tbDiscountPercent
            // 
            this.tbDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbDiscountPercent.Location = new System.Drawing.Point(226, 242);
            this.tbDiscountPercent.Name = "tbDiscountPercent";
            this.tbDiscountPercent.Size = new System.Drawing.Size(104, 20);
            this.tbDiscountPercent.TabIndex = 1;
            this.tbDiscountPercent.TextChanged += new System.EventHandler(this.TbDiscountPercent_TextChanged);
            this.tbDiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.Location = new System.Drawing.Point(336, 245);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(79, 13);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Итого:";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalNDS
            // 
            this.lblTotalNDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalNDS.Location = new System.Drawing.Point(531, 245);
            this.lblTotalNDS.Name = "lblTotalNDS";
            this.lblTotalNDS.Size = new System.Drawing.Size(104, 13);
            this.lblTotalNDS.TabIndex = 4;
            this.lblTotalNDS.Text = "Сумма Н.Д.С.:";
            this.lblTotalNDS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabOrderPayment
            // 
            this.tabOrderPayment.Controls.Add(this.btnRemovePayment);
            this.tabOrderPayment.Controls.Add(this.btnEditPayment);
            this.tabOrderPayment.Controls.Add(this.btnAddPayment);
            this.tabOrderPayment.Controls.Add(this.lblTotalPayment);
            this.tabOrderPayment.Controls.Add(this.gbOrderPayments);
            this.tabOrderPayment.Controls.Add(this.tbDebt);
            this.tabOrderPayment.Controls.Add(this.tbTotalPayment);
            this.tabOrderPayment.Controls.Add(this.lblDebt);
            this.tabOrderPayment.Location = new System.Drawing.Point(4, 22);
            this.tabOrderPayment.Name = "tabOrderPayment";
            this.tabOrderPayment.Size = new System.Drawing.Size(895, 272);
            this.tabOrderPayment.TabIndex = 2;
            this.tabOrderPayment.Text = "Платежи по заказу";
            this.tabOrderPayment.UseVisualStyleBackColor = true;
            // 
            // btnRemovePayment
            // 
            this.btnRemovePayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemovePayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemovePayment.Location = new System.Drawing.Point(769, 83);
            this.btnRemovePayment.Name = "btnRemovePayment";
            this.btnRemovePayment.Size = new System.Drawing.Size(104, 23);
            this.btnRemovePayment.TabIndex = 5;
            this.btnRemovePayment.Text = "Удалить";
            this.btnRemovePayment.UseVisualStyleBackColor = true;
            this.btnRemovePayment.Click += new System.EventHandler(this.BtnRemovePayment_Click);
            // 
            // btnEditPayment
            // 
            this.btnEditPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditPayment.Location = new System.Drawing.Point(769, 54);
            this.btnEditPayment.Name = "btnEditPayment";
            this.btnEditPayment.Size = new System.Drawing.Size(104, 23);
            this.btnEditPayment.TabIndex = 4;
            this.btnEditPayment.Text = "Изменить";
            this.btnEditPayment.UseVisualStyleBackColor = true;
            this.btnEditPayment.Click += new System.EventHandler(this.BtnEditServicePayment_Click);
            // 
            // btnAddPayment
            // 
            this.btnAddPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPayment.Location = new System.Drawing.Point(769, 25);
            this.btnAddPayment.Name = "btnAddPayment";
            this.btnAddPayment.Size = new System.Drawing.Size(104, 23);
            this.btnAddPayment.TabIndex = 3;
            this.btnAddPayment.Text = "Добавить";
            this.btnAddPayment.UseVisualStyleBackColor = true;
            this.btnAddPayment.Click += new System.EventHandler(this.BtnAddServicePayment_Click);
            // 
            // lblTotalPayment
            // 
            this.lblTotalPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalPayment.Location = new System.Drawing.Point(198, 242);
            this.lblTotalPayment.Name = "lblTotalPayment";
            this.lblTotalPayment.Size = new System.Drawing.Size(110, 13);
            this.lblTotalPayment.TabIndex = 9;
            this.lblTotalPayment.Text = "Итого оплачено:";
            this.lblTotalPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbOrderPayments
            // 
            this.gbOrderPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrderPayments.Controls.Add(this.lvOrderPayments);
            this.gbOrderPayments.Location = new System.Drawing.Point(6, 6);
            this.gbOrderPayments.Name = "gbOrderPayments";
            this.gbOrderPayments.Size = new System.Drawing.Size(744, 228);
            this.gbOrderPayments.TabIndex = 13;
            this.gbOrderPayments.TabStop = false;
            this.gbOrderPayments.Text = "Платежи по заказу";
            // 
            // lvOrderPayments
            // 
            this.lvOrderPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrderPayments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPaymentNumber,
            this.chPaymentDate,
            this.chPaymentTotal,
            this.chPurpose,
            this.chPrimaryDocument,
            this.chPaymentDescription});
            this.lvOrderPayments.FullRowSelect = true;
            this.lvOrderPayments.Location = new System.Drawing.Point(6, 19);
            this.lvOrderPayments.MultiSelect = false;
            this.lvOrderPayments.Name = "lvOrderPayments";
            this.lvOrderPayments.Size = new System.Drawing.Size(732, 203);
            this.lvOrderPayments.TabIndex = 4;
            this.lvOrderPayments.UseCompatibleStateImageBehavior = false;
            this.lvOrderPayments.View = System.Windows.Forms.View.Details;
            // 
            // chPaymentNumber
            // 
            this.chPaymentNumber.Text = "Номер платежа";
            this.chPaymentNumber.Width = 95;
            // 
            // chPaymentDate
            // 
            this.chPaymentDate.Text = "Дата платежа";
            this.chPaymentDate.Width = 88;
            // 
            // chPaymentTotal
            // 
            this.chPaymentTotal.Text = "Сумма";
            this.chPaymentTotal.Width = 46;
            // 
            // chPurpose
            // 
            this.chPurpose.Text = "Назначение";
            this.chPurpose.Width = 79;
            // 
            // chPrimaryDocument
            // 
            this.chPrimaryDocument.Text = "Первичный документ";
            this.chPrimaryDocument.Width = 125;
            // 
            // chPaymentDescription
            // 
            this.chPaymentDescription.Text = "Примечание";
            this.chPaymentDescription.Width = 92;
            // 
            // tbDebt
            // 
            this.tbDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbDebt.Enabled = false;
            this.tbDebt.Location = new System.Drawing.Point(558, 239);
            this.tbDebt.Name = "tbDebt";
            this.tbDebt.Size = new System.Drawing.Size(104, 20);
            this.tbDebt.TabIndex = 2;
            // 
            // tbTotalPayment
            // 
            this.tbTotalPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTotalPayment.Enabled = false;
            this.tbTotalPayment.Location = new System.Drawing.Point(314, 239);
            this.tbTotalPayment.Name = "tbTotalPayment";
            this.tbTotalPayment.Size = new System.Drawing.Size(104, 20);
            this.tbTotalPayment.TabIndex = 1;
            // 
            // lblDebt
            // 
            this.lblDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDebt.Location = new System.Drawing.Point(424, 242);
            this.lblDebt.Name = "lblDebt";
            this.lblDebt.Size = new System.Drawing.Size(128, 13);
            this.lblDebt.TabIndex = 11;
            this.lblDebt.Text = "Задолженность:";
            this.lblDebt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(492, 309);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(367, 309);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmAddEditOrderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 358);
            this.ControlBox = false;
            this.Controls.Add(this.tlpAddEditOrder);
            this.Name = "frmAddEditOrderDialog";
            this.Text = " ";
            this.tlpAddEditOrder.ResumeLayout(false);
            this.pnlAddEditOrder.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabCommonInfo.ResumeLayout(false);
            this.gbOrderInfo.ResumeLayout(false);
            this.gbOrderInfo.PerformLayout();
            this.tabOrderedServices.ResumeLayout(false);
            this.tabOrderedServices.PerformLayout();
            this.gbChosenOrderWorkers.ResumeLayout(false);
            this.gbChosenServices.ResumeLayout(false);
            this.tabOrderPayment.ResumeLayout(false);
            this.tabOrderPayment.PerformLayout();
            this.gbOrderPayments.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAddEditOrder;
        private System.Windows.Forms.ListView lvChosenServices;
        private System.Windows.Forms.ColumnHeader chCarType;
        private System.Windows.Forms.ColumnHeader chServiceName;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbChosenServices;
        private System.Windows.Forms.Panel pnlAddEditOrder;
        private System.Windows.Forms.GroupBox gbOrderInfo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.ColumnHeader chPrice;
        private System.Windows.Forms.ColumnHeader chTotal;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCommonInfo;
        private System.Windows.Forms.TabPage tabOrderedServices;
        private System.Windows.Forms.TabPage tabOrderPayment;
        private System.Windows.Forms.Label lblDiscountPercent;
        private System.Windows.Forms.TextBox tbTotalNDS;
        private System.Windows.Forms.TextBox tbDiscountPercent;
        private System.Windows.Forms.Label lblTotalNDS;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label lblPreOrderDate;
        private System.Windows.Forms.DateTimePicker dtpPreOrderDate;
        private System.Windows.Forms.Label lblOrderFinished;
        private System.Windows.Forms.DateTimePicker dtpOrderFinished;
        private System.Windows.Forms.Label lblOrderStartWork;
        private System.Windows.Forms.DateTimePicker dtpOrderStartWork;
        private System.Windows.Forms.Label lblCarGovNumber;
        private System.Windows.Forms.Label lblCarBrand;
        private System.Windows.Forms.TextBox tbCarVINNumber;
        private System.Windows.Forms.Label lblCarVINNumber;
        private System.Windows.Forms.TextBox tbCarColor;
        private System.Windows.Forms.Label lblCarColor;
        private System.Windows.Forms.TextBox tbCarEngineNumber;
        private System.Windows.Forms.Label lblCarEngineNumber;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbClientPhone;
        private System.Windows.Forms.Label lblClientPhone;
        private System.Windows.Forms.TextBox tbClientAddress;
        private System.Windows.Forms.Label lblClientAddress;
        private System.Windows.Forms.ComboBox cbClientNames;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.ColumnHeader chNDSPercent;
        private System.Windows.Forms.ColumnHeader chNDSTotal;
        private System.Windows.Forms.ColumnHeader chTotalWithNDS;
        private System.Windows.Forms.ColumnHeader chDuration;
        private System.Windows.Forms.GroupBox gbChosenOrderWorkers;
        private System.Windows.Forms.ListView lvOrderWorkers;
        private System.Windows.Forms.ColumnHeader chStaffName;
        private System.Windows.Forms.Button btnChooseServices;
        private System.Windows.Forms.Label lblTotalPayment;
        private System.Windows.Forms.GroupBox gbOrderPayments;
        private System.Windows.Forms.ListView lvOrderPayments;
        private System.Windows.Forms.ColumnHeader chPaymentNumber;
        private System.Windows.Forms.ColumnHeader chPaymentDate;
        private System.Windows.Forms.ColumnHeader chPaymentTotal;
        private System.Windows.Forms.ColumnHeader chPurpose;
        private System.Windows.Forms.ColumnHeader chPrimaryDocument;
        private System.Windows.Forms.ColumnHeader chPaymentDescription;
        private System.Windows.Forms.TextBox tbDebt;
        private System.Windows.Forms.TextBox tbTotalPayment;
        private System.Windows.Forms.Label lblDebt;
        private System.Windows.Forms.Button btnRemovePayment;
        private System.Windows.Forms.Button btnEditPayment;
        private System.Windows.Forms.Button btnAddPayment;
        private System.Windows.Forms.ComboBox cbCarGovNumber;
        private System.Windows.Forms.TextBox tbCarBrands;
    }
}
