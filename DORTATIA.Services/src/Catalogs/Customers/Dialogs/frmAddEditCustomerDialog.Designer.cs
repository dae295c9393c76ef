namespace DORTATIA.Services.Catalogs.Customers.Dialogs
{
    partial class frmAddEditCustomerDialog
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
            this.tlpAddEditCustomer = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAddEditCustomer = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.tabCustomer = new System.Windows.Forms.TabControl();
            this.tabMainInfo = new System.Windows.Forms.TabPage();
            this.gbCustomerInfo = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.tbContactName = new System.Windows.Forms.TextBox();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblLegalAddress = new System.Windows.Forms.Label();
            this.tbBookKeeperName = new System.Windows.Forms.TextBox();
            this.tbLegalAddress = new System.Windows.Forms.TextBox();
            this.lblBookKeeperName = new System.Windows.Forms.Label();
            this.lblActualAddress = new System.Windows.Forms.Label();
            this.tbDirectorName = new System.Windows.Forms.TextBox();
            this.tbActualAddress = new System.Windows.Forms.TextBox();
            this.lblDirectorName = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.tbBIKNumber = new System.Windows.Forms.TextBox();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lblBIKNumber = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.tbCorrespondendAccount = new System.Windows.Forms.TextBox();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.lblCorrespondendAccount = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbBankNumber = new System.Windows.Forms.TextBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblBankNumber = new System.Windows.Forms.Label();
            this.lblINNNumber = new System.Windows.Forms.Label();
            this.tbCheckingAccount = new System.Windows.Forms.TextBox();
            this.tbINNNumber = new System.Windows.Forms.TextBox();
            this.lblCheckingAccount = new System.Windows.Forms.Label();
            this.lblOKNOHNumber = new System.Windows.Forms.Label();
            this.tbOKPONumber = new System.Windows.Forms.TextBox();
            this.tbOKNOHNumber = new System.Windows.Forms.TextBox();
            this.lblOKPONumber = new System.Windows.Forms.Label();
            this.tabOrders = new System.Windows.Forms.TabPage();
            this.gbOrders = new System.Windows.Forms.GroupBox();
            this.lvOrders = new System.Windows.Forms.ListView();
            this.chCustomer = new System.Windows.Forms.ColumnHeader();
            this.chNumber = new System.Windows.Forms.ColumnHeader();
            this.chOrderDate = new System.Windows.Forms.ColumnHeader();
            this.chDateFrom = new System.Windows.Forms.ColumnHeader();
            this.chDateTo = new System.Windows.Forms.ColumnHeader();
            this.chGovNumber = new System.Windows.Forms.ColumnHeader();
            this.chBrand = new System.Windows.Forms.ColumnHeader();
            this.chAmount = new System.Windows.Forms.ColumnHeader();
            this.chDebt = new System.Windows.Forms.ColumnHeader();
            this.tabBankBook = new System.Windows.Forms.TabPage();
            this.gbBankBook = new System.Windows.Forms.GroupBox();
            this.lvBankBook = new System.Windows.Forms.ListView();
            this.chPaymentNumber = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chBankBookAmount = new System.Windows.Forms.ColumnHeader();
            this.chPurpose = new System.Windows.Forms.ColumnHeader();
            this.chPrimaryDocument = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.tabCars = new System.Windows.Forms.TabPage();
            this.gbCars = new System.Windows.Forms.GroupBox();
            this.lvCars = new System.Windows.Forms.ListView();
            this.chCarsGovNumber = new System.Windows.Forms.ColumnHeader();
            this.chCarsBrand = new System.Windows.Forms.ColumnHeader();
            this.chColor = new System.Windows.Forms.ColumnHeader();
            this.chVINNumber = new System.Windows.Forms.ColumnHeader();
            this.chEngineNumber = new System.Windows.Forms.ColumnHeader();
            this.tabPayments = new System.Windows.Forms.TabPage();
            this.gbCashOperations = new System.Windows.Forms.GroupBox();
            this.lblDebt = new System.Windows.Forms.Label();
            this.tbDebt = new System.Windows.Forms.TextBox();
            this.lblPaymentAmount = new System.Windows.Forms.Label();
            this.tbPaymentAmount = new System.Windows.Forms.TextBox();
            this.lblFullServicesPaymentAmount = new System.Windows.Forms.Label();
            this.tbFullServicesPaymentAmount = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpAddEditCustomer.SuspendLayout();
            this.pnlAddEditCustomer.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.tabCustomer.SuspendLayout();
            this.tabMainInfo.SuspendLayout();
            this.gbCustomerInfo.SuspendLayout();
            this.tabOrders.SuspendLayout();
            this.gbOrders.SuspendLayout();
            this.tabBankBook.SuspendLayout();
            this.gbBankBook.SuspendLayout();
            this.tabCars.SuspendLayout();
            this.gbCars.SuspendLayout();
            this.tabPayments.SuspendLayout();
            this.gbCashOperations.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAddEditCustomer
            // 
            this.tlpAddEditCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAddEditCustomer.AutoSize = true;
            this.tlpAddEditCustomer.BackColor = System.Drawing.Color.Transparent;
            this.tlpAddEditCustomer.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpAddEditCustomer.ColumnCount = 1;
            this.tlpAddEditCustomer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditCustomer.Controls.Add(this.pnlAddEditCustomer, 0, 0);
            this.tlpAddEditCustomer.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpAddEditCustomer.Location = new System.Drawing.Point(-1, -1);
            this.tlpAddEditCustomer.Name = "tlpAddEditCustomer";
            this.tlpAddEditCustomer.RowCount = 1;
            this.tlpAddEditCustomer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAddEditCustomer.Size = new System.Drawing.Size(1037, 398);
            this.tlpAddEditCustomer.TabIndex = 2;
            // 
            // pnlAddEditCustomer
            // 
            this.pnlAddEditCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAddEditCustomer.BackColor = System.Drawing.Color.White;
            this.pnlAddEditCustomer.Controls.Add(this.pnlBackground);
            this.pnlAddEditCustomer.Location = new System.Drawing.Point(4, 4);
            this.pnlAddEditCustomer.Name = "pnlAddEditCustomer";
            this.pnlAddEditCustomer.Size = new System.Drawing.Size(1029, 390);
            this.pnlAddEditCustomer.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.tabCustomer);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnSave);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(1020, 382);
            this.pnlBackground.TabIndex = 5;
            // 
            // tabCustomer
            // 
            this.tabCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCustomer.Controls.Add(this.tabMainInfo);
            this.tabCustomer.Controls.Add(this.tabOrders);
            this.tabCustomer.Controls.Add(this.tabBankBook);
            this.tabCustomer.Controls.Add(this.tabCars);
            this.tabCustomer.Controls.Add(this.tabPayments);
            this.tabCustomer.Location = new System.Drawing.Point(2, 3);
            this.tabCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.SelectedIndex = 0;
            this.tabCustomer.Size = new System.Drawing.Size(1016, 327);
            this.tabCustomer.TabIndex = 74;
            // 
            // tabMainInfo
            // 
            this.tabMainInfo.Controls.Add(this.gbCustomerInfo);
            this.tabMainInfo.Location = new System.Drawing.Point(4, 22);
            this.tabMainInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tabMainInfo.Name = "tabMainInfo";
            this.tabMainInfo.Padding = new System.Windows.Forms.Padding(2);
            this.tabMainInfo.Size = new System.Drawing.Size(1008, 301);
            this.tabMainInfo.TabIndex = 0;
            this.tabMainInfo.Text = "Информация";
            this.tabMainInfo.UseVisualStyleBackColor = true;
            // 
            // gbCustomerInfo
            // 
            this.gbCustomerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCustomerInfo.Controls.Add(this.lblName);
            this.gbCustomerInfo.Controls.Add(this.tbDescription);
            this.gbCustomerInfo.Controls.Add(this.tbName);
            this.gbCustomerInfo.Controls.Add(this.lblDescription);
            this.gbCustomerInfo.Controls.Add(this.lblFullName);
            this.gbCustomerInfo.Controls.Add(this.tbContactName);
            this.gbCustomerInfo.Controls.Add(this.tbFullName);
            this.gbCustomerInfo.Controls.Add(this.lblContactName);
            this.gbCustomerInfo.Controls.Add(this.lblLegalAddress);
            this.gbCustomerInfo.Controls.Add(this.tbBookKeeperName);
            this.gbCustomerInfo.Controls.Add(this.tbLegalAddress);
            this.gbCustomerInfo.Controls.Add(this.lblBookKeeperName);
            this.gbCustomerInfo.Controls.Add(this.lblActualAddress);
            this.gbCustomerInfo.Controls.Add(this.tbDirectorName);
            this.gbCustomerInfo.Controls.Add(this.tbActualAddress);
            this.gbCustomerInfo.Controls.Add(this.lblDirectorName);
            this.gbCustomerInfo.Controls.Add(this.lblPhone);
            this.gbCustomerInfo.Controls.Add(this.tbBIKNumber);
            this.gbCustomerInfo.Controls.Add(this.tbPhone);
            this.gbCustomerInfo.Controls.Add(this.lblBIKNumber);
            this.gbCustomerInfo.Controls.Add(this.lblFax);
            this.gbCustomerInfo.Controls.Add(this.tbCorrespondendAccount);
            this.gbCustomerInfo.Controls.Add(this.tbFax);
            this.gbCustomerInfo.Controls.Add(this.lblCorrespondendAccount);
            this.gbCustomerInfo.Controls.Add(this.lblEmail);
            this.gbCustomerInfo.Controls.Add(this.tbBankNumber);
            this.gbCustomerInfo.Controls.Add(this.tbEmail);
            this.gbCustomerInfo.Controls.Add(this.lblBankNumber);
            this.gbCustomerInfo.Controls.Add(this.lblINNNumber);
            this.gbCustomerInfo.Controls.Add(this.tbCheckingAccount);
            this.gbCustomerInfo.Controls.Add(this.tbINNNumber);
            this.gbCustomerInfo.Controls.Add(this.lblCheckingAccount);
            this.gbCustomerInfo.Controls.Add(this.lblOKNOHNumber);
            this.gbCustomerInfo.Controls.Add(this.tbOKPONumber);
            this.gbCustomerInfo.Controls.Add(this.tbOKNOHNumber);
            this.gbCustomerInfo.Controls.Add(this.lblOKPONumber);
            this.gbCustomerInfo.Location = new System.Drawing.Point(5, 6);
            this.gbCustomerInfo.Name = "gbCustomerInfo";
            this.gbCustomerInfo.Size = new System.Drawing.Size(998, 290);
            this.gbCustomerInfo.TabIndex = 7;
            this.gbCustomerInfo.TabStop = false;
            this.gbCustomerInfo.Text = "Информация о клиенте";
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(6, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(175, 23);
            this.lblName.TabIndex = 38;
            this.lblName.Text = "Название:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(683, 202);
            this.tbDescription.MaxLength = 280;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(310, 79);
            this.tbDescription.TabIndex = 18;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(187, 19);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(310, 20);
            this.tbName.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.White;
            this.lblDescription.Location = new System.Drawing.Point(502, 204);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(175, 17);
            this.lblDescription.TabIndex = 72;
            this.lblDescription.Text = "Примечание:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // lblFullName
            // 
            this.lblFullName.BackColor = System.Drawing.Color.White;
            this.lblFullName.Location = new System.Drawing.Point(6, 47);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(175, 17);
            this.lblFullName.TabIndex = 40;
            this.lblFullName.Text = "Полное название:";
            this.lblFullName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFullName.UseCompatibleTextRendering = true;
            // 
            // tbContactName
            // 
            this.tbContactName.Location = new System.Drawing.Point(683, 176);
            this.tbContactName.Name = "tbContactName";
            this.tbContactName.Size = new System.Drawing.Size(310, 20);
            this.tbContactName.TabIndex = 17;
            // 
            // tbFullName
            // 
            this.tbFullName.Location = new System.Drawing.Point(187, 45);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.Size = new System.Drawing.Size(310, 20);
            this.tbFullName.TabIndex = 2;
            // 
            // lblContactName
            // 
            this.lblContactName.BackColor = System.Drawing.Color.White;
            this.lblContactName.Location = new System.Drawing.Point(502, 178);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(175, 17);
            this.lblContactName.TabIndex = 70;
            this.lblContactName.Text = "Контакт:";
            this.lblContactName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContactName.UseCompatibleTextRendering = true;
            // 
            // lblLegalAddress
            // 
            this.lblLegalAddress.BackColor = System.Drawing.Color.White;
            this.lblLegalAddress.Location = new System.Drawing.Point(6, 73);
            this.lblLegalAddress.Name = "lblLegalAddress";
            this.lblLegalAddress.Size = new System.Drawing.Size(175, 17);
            this.lblLegalAddress.TabIndex = 42;
            this.lblLegalAddress.Text = "Юридический адрес:";
            this.lblLegalAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLegalAddress.UseCompatibleTextRendering = true;
            // 
            // tbBookKeeperName
            // 
            this.tbBookKeeperName.Location = new System.Drawing.Point(683, 150);
            this.tbBookKeeperName.Name = "tbBookKeeperName";
            this.tbBookKeeperName.Size = new System.Drawing.Size(310, 20);
            this.tbBookKeeperName.TabIndex = 16;
            // 
            // tbLegalAddress
            // 
            this.tbLegalAddress.Location = new System.Drawing.Point(187, 71);
            this.tbLegalAddress.Name = "tbLegalAddress";
            this.tbLegalAddress.Size = new System.Drawing.Size(310, 20);
            this.tbLegalAddress.TabIndex = 3;
            // 
            // lblBookKeeperName
            // 
            this.lblBookKeeperName.BackColor = System.Drawing.Color.White;
            this.lblBookKeeperName.Location = new System.Drawing.Point(502, 152);
            this.lblBookKeeperName.Name = "lblBookKeeperName";
            this.lblBookKeeperName.Size = new System.Drawing.Size(175, 17);
            this.lblBookKeeperName.TabIndex = 68;
            this.lblBookKeeperName.Text = "Главный бухгалтер:";
            this.lblBookKeeperName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBookKeeperName.UseCompatibleTextRendering = true;
            // 
            // lblActualAddress
            // 
            this.lblActualAddress.BackColor = System.Drawing.Color.White;
            this.lblActualAddress.Location = new System.Drawing.Point(6, 99);
            this.lblActualAddress.Name = "lblActualAddress";
            this.lblActualAddress.Size = new System.Drawing.Size(175, 17);
            this.lblActualAddress.TabIndex = 44;
            this.lblActualAddress.Text = "Фактический адрес:";
            this.lblActualAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblActualAddress.UseCompatibleTextRendering = true;
            // 
            // tbDirectorName
            // 
            this.tbDirectorName.Location = new System.Drawing.Point(683, 124);
            this.tbDirectorName.Name = "tbDirectorName";
            this.tbDirectorName.Size = new System.Drawing.Size(310, 20);
            this.tbDirectorName.TabIndex = 15;
            // 
            // tbActualAddress
            // 
            this.tbActualAddress.Location = new System.Drawing.Point(187, 97);
            this.tbActualAddress.Name = "tbActualAddress";
            this.tbActualAddress.Size = new System.Drawing.Size(310, 20);
            this.tbActualAddress.TabIndex = 4;
            // 
            // lblDirectorName
            // 
            this.lblDirectorName.BackColor = System.Drawing.Color.White;
            this.lblDirectorName.Location = new System.Drawing.Point(502, 126);
            this.lblDirectorName.Name = "lblDirectorName";
            this.lblDirectorName.Size = new System.Drawing.Size(175, 17);
            this.lblDirectorName.TabIndex = 66;
            this.lblDirectorName.Text = "Директор:";
            this.lblDirectorName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDirectorName.UseCompatibleTextRendering = true;
            // 
            // lblPhone
            // 
            this.lblPhone.BackColor = System.Drawing.Color.White;
            this.lblPhone.Location = new System.Drawing.Point(6, 125);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(175, 17);
            this.lblPhone.TabIndex = 46;
            this.lblPhone.Text = "Телефон:";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPhone.UseCompatibleTextRendering = true;
            // 
            // tbBIKNumber
            // 
            this.tbBIKNumber.Location = new System.Drawing.Point(683, 98);
            this.tbBIKNumber.Name = "tbBIKNumber";
            this.tbBIKNumber.Size = new System.Drawing.Size(310, 20);
            this.tbBIKNumber.TabIndex = 14;
            // 
            // tbPhone
            // 
            this.tbPhone.Location = new System.Drawing.Point(187, 123);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(310, 20);
            this.tbPhone.TabIndex = 5;
            // 
            // lblBIKNumber
            // 
            this.lblBIKNumber.BackColor = System.Drawing.Color.White;
            this.lblBIKNumber.Location = new System.Drawing.Point(502, 100);
            this.lblBIKNumber.Name = "lblBIKNumber";
            this.lblBIKNumber.Size = new System.Drawing.Size(175, 17);
            this.lblBIKNumber.TabIndex = 64;
            this.lblBIKNumber.Text = "БИК:";
            this.lblBIKNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBIKNumber.UseCompatibleTextRendering = true;
            // 
            // lblFax
            // 
            this.lblFax.BackColor = System.Drawing.Color.White;
            this.lblFax.Location = new System.Drawing.Point(6, 151);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(175, 17);
            this.lblFax.TabIndex = 48;
            this.lblFax.Text = "Факс:";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFax.UseCompatibleTextRendering = true;
            // 
            // tbCorrespondendAccount
            // 
            this.tbCorrespondendAccount.Location = new System.Drawing.Point(683, 72);
            this.tbCorrespondendAccount.Name = "tbCorrespondendAccount";
            this.tbCorrespondendAccount.Size = new System.Drawing.Size(310, 20);
            this.tbCorrespondendAccount.TabIndex = 13;
            // 
            // tbFax
            // 
            this.tbFax.Location = new System.Drawing.Point(187, 149);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(310, 20);
            this.tbFax.TabIndex = 6;
            // 
            // lblCorrespondendAccount
            // 
            this.lblCorrespondendAccount.BackColor = System.Drawing.Color.White;
            this.lblCorrespondendAccount.Location = new System.Drawing.Point(502, 74);
            this.lblCorrespondendAccount.Name = "lblCorrespondendAccount";
            this.lblCorrespondendAccount.Size = new System.Drawing.Size(175, 17);
            this.lblCorrespondendAccount.TabIndex = 62;
            this.lblCorrespondendAccount.Text = "Корреспондентский счет:";
            this.lblCorrespondendAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCorrespondendAccount.UseCompatibleTextRendering = true;
            // 
            // lblEmail
            // 
            this.lblEmail.BackColor = System.Drawing.Color.White;
            this.lblEmail.Location = new System.Drawing.Point(6, 177);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(175, 17);
            this.lblEmail.TabIndex = 50;
            this.lblEmail.Text = "E-mail:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEmail.UseCompatibleTextRendering = true;
            // 
            // tbBankNumber
            // 
            this.tbBankNumber.Location = new System.Drawing.Point(683, 46);
            this.tbBankNumber.Name = "tbBankNumber";
            this.tbBankNumber.Size = new System.Drawing.Size(310, 20);
            this.tbBankNumber.TabIndex = 12;
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(187, 175);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(310, 20);
            this.tbEmail.TabIndex = 7;
            // 
            // lblBankNumber
            // 
            this.lblBankNumber.BackColor = System.Drawing.Color.White;
            this.lblBankNumber.Location = new System.Drawing.Point(502, 48);
            this.lblBankNumber.Name = "lblBankNumber";
            this.lblBankNumber.Size = new System.Drawing.Size(175, 17);
            this.lblBankNumber.TabIndex = 60;
            this.lblBankNumber.Text = "Банк:";
            this.lblBankNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBankNumber.UseCompatibleTextRendering = true;
            // 
            // lblINNNumber
            // 
            this.lblINNNumber.BackColor = System.Drawing.Color.White;
            this.lblINNNumber.Location = new System.Drawing.Point(6, 203);
            this.lblINNNumber.Name = "lblINNNumber";
            this.lblINNNumber.Size = new System.Drawing.Size(175, 17);
            this.lblINNNumber.TabIndex = 52;
            this.lblINNNumber.Text = "ИНН/КПП:";
            this.lblINNNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblINNNumber.UseCompatibleTextRendering = true;
            // 
            // tbCheckingAccount
            // 
            this.tbCheckingAccount.Location = new System.Drawing.Point(683, 20);
            this.tbCheckingAccount.Name = "tbCheckingAccount";
            this.tbCheckingAccount.Size = new System.Drawing.Size(310, 20);
            this.tbCheckingAccount.TabIndex = 11;
            // 
            // tbINNNumber
            // 
            this.tbINNNumber.Location = new System.Drawing.Point(187, 201);
            this.tbINNNumber.Name = "tbINNNumber";
            this.tbINNNumber.Size = new System.Drawing.Size(310, 20);
            this.tbINNNumber.TabIndex = 8;
            // 
            // lblCheckingAccount
            // 
            this.lblCheckingAccount.BackColor = System.Drawing.Color.White;
            this.lblCheckingAccount.Location = new System.Drawing.Point(502, 22);
            this.lblCheckingAccount.Name = "lblCheckingAccount";
            this.lblCheckingAccount.Size = new System.Drawing.Size(175, 17);
            this.lblCheckingAccount.TabIndex = 58;
            this.lblCheckingAccount.Text = "Расчётный счёт:";
            this.lblCheckingAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCheckingAccount.UseCompatibleTextRendering = true;
            // 
            // lblOKNOHNumber
            // 
            this.lblOKNOHNumber.BackColor = System.Drawing.Color.White;
            this.lblOKNOHNumber.Location = new System.Drawing.Point(6, 229);
            this.lblOKNOHNumber.Name = "lblOKNOHNumber";
            this.lblOKNOHNumber.Size = new System.Drawing.Size(175, 17);
            this.lblOKNOHNumber.TabIndex = 54;
            this.lblOKNOHNumber.Text = "ОКНОХ:";
            this.lblOKNOHNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOKNOHNumber.UseCompatibleTextRendering = true;
            // 
            // tbOKPONumber
            // 
            this.tbOKPONumber.Location = new System.Drawing.Point(187, 253);
            this.tbOKPONumber.Name = "tbOKPONumber";
            this.tbOKPONumber.Size = new System.Drawing.Size(310, 20);
            this.tbOKPONumber.TabIndex = 10;
            // 
            // tbOKNOHNumber
            // 
            this.tbOKNOHNumber.Location = new System.Drawing.Point(187, 227);
            this.tbOKNOHNumber.Name = "tbOKNOHNumber";
            this.tbOKNOHNumber.Size = new System.Drawing.Size(310, 20);
            this.tbOKNOHNumber.TabIndex = 9;
            // 
            // lblOKPONumber
            // 
            this.lblOKPONumber.BackColor = System.Drawing.Color.White;
            this.lblOKPONumber.Location = new System.Drawing.Point(6, 255);
            this.lblOKPONumber.Name = "lblOKPONumber";
            this.lblOKPONumber.Size = new System.Drawing.Size(175, 17);
            this.lblOKPONumber.TabIndex = 56;
            this.lblOKPONumber.Text = "ОКПО:";
            this.lblOKPONumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOKPONumber.UseCompatibleTextRendering = true;
            // 
            // tabOrders
            // 
            this.tabOrders.Controls.Add(this.gbOrders);
            this.tabOrders.Location = new System.Drawing.Point(4, 22);
            this.tabOrders.Margin = new System.Windows.Forms.Padding(2);
            this.tabOrders.Name = "tabOrders";
            this.tabOrders.Padding = new System.Windows.Forms.Padding(2);
            this.tabOrders.Size = new System.Drawing.Size(1008, 301);
            this.tabOrders.TabIndex = 1;
            this.tabOrders.Text = "Заказы";
            this.tabOrders.UseVisualStyleBackColor = true;
            // 
            // gbOrders
            // 
            this.gbOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrders.Controls.Add(this.lvOrders);
            this.gbOrders.Location = new System.Drawing.Point(5, 6);
            this.gbOrders.Name = "gbOrders";
            this.gbOrders.Size = new System.Drawing.Size(998, 294);
            this.gbOrders.TabIndex = 9;
            this.gbOrders.TabStop = false;
            this.gbOrders.Text = "Заказы";
            // 
            // lvOrders
            // 
            this.lvOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustomer,
            this.chNumber,
            this.chOrderDate,
            this.chDateFrom,
            this.chDateTo,
            this.chGovNumber,
            this.chBrand,
            this.chAmount,
            this.chDebt});
            this.lvOrders.FullRowSelect = true;
            this.lvOrders.Location = new System.Drawing.Point(6, 19);
            this.lvOrders.MultiSelect = false;
            this.lvOrders.Name = "lvOrders";
            this.lvOrders.Size = new System.Drawing.Size(985, 270);
            this.lvOrders.TabIndex = 4;
            this.lvOrders.UseCompatibleStateImageBehavior = false;
            this.lvOrders.View = System.Windows.Forms.View.Details;
            // 
            // chCustomer
            // 
            this.chCustomer.Text = "Клиент";
            this.chCustomer.Width = 52;
            // 
            // chNumber
            // 
            this.chNumber.Text = "Номер";
            this.chNumber.Width = 49;
            // 
            // chOrderDate
            // 
            this.chOrderDate.Text = "Дата";
            this.chOrderDate.Width = 43;
            // 
            // chDateFrom
            // 
            this.chDateFrom.Text = "Дата с";
            this.chDateFrom.Width = 51;
            // 
            // chDateTo
            // 
            this.chDateTo.Text = "Дата по";
            // 
            // chGovNumber
            // 
            this.chGovNumber.Text = "Гос. номер";
            this.chGovNumber.Width = 71;
            // 
            // chBrand
            // 
            this.chBrand.Text = "Марка";
            this.chBrand.Width = 48;
            // 
            // chAmount
            // 
            this.chAmount.Text = "Сумма";
            this.chAmount.Width = 55;
            // 
            // chDebt
            // 
            this.chDebt.Text = "Долг";
            this.chDebt.Width = 42;
            // 
            // tabBankBook
            // 
            this.tabBankBook.Controls.Add(this.gbBankBook);
            this.tabBankBook.Location = new System.Drawing.Point(4, 22);
            this.tabBankBook.Margin = new System.Windows.Forms.Padding(2);
            this.tabBankBook.Name = "tabBankBook";
            this.tabBankBook.Size = new System.Drawing.Size(1008, 301);
            this.tabBankBook.TabIndex = 2;
            this.tabBankBook.Text = "Лицевой счёт";
            this.tabBankBook.UseVisualStyleBackColor = true;
            // 
            // gbBankBook
            // 
            this.gbBankBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBankBook.Controls.Add(this.lvBankBook);
            this.gbBankBook.Location = new System.Drawing.Point(3, 6);
            this.gbBankBook.Name = "gbBankBook";
            this.gbBankBook.Size = new System.Drawing.Size(999, 294);
            this.gbBankBook.TabIndex = 10;
            this.gbBankBook.TabStop = false;
            this.gbBankBook.Text = "Лицевой счёт";
            // 
            // lvBankBook
            // 
            this.lvBankBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvBankBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPaymentNumber,
            this.chDate,
            this.chBankBookAmount,
            this.chPurpose,
            this.chPrimaryDocument,
            this.chDescription});
            this.lvBankBook.FullRowSelect = true;
            this.lvBankBook.Location = new System.Drawing.Point(6, 19);
            this.lvBankBook.MultiSelect = false;
            this.lvBankBook.Name = "lvBankBook";
            this.lvBankBook.Size = new System.Drawing.Size(987, 270);
            this.lvBankBook.TabIndex = 4;
            this.lvBankBook.UseCompatibleStateImageBehavior = false;
            this.lvBankBook.View = System.Windows.Forms.View.Details;
            // 
            // chPaymentNumber
            // 
            this.chPaymentNumber.Text = "Номер платежа";
            this.chPaymentNumber.Width = 97;
            // 
            // chDate
            // 
            this.chDate.Text = "Дата платежа";
            this.chDate.Width = 87;
            // 
            // chBankBookAmount
            // 
            this.chBankBookAmount.Text = "Сумма";
            this.chBankBookAmount.Width = 53;
            // 
            // chPurpose
            // 
            this.chPurpose.Text = "Назначение";
            this.chPurpose.Width = 79;
            // 
            // chPrimaryDocument
            // 
            this.chPrimaryDocument.Text = "Первичный документ";
            this.chPrimaryDocument.Width = 122;
            // 
            // chDescription
            // 
            this.chDescription.Text = "Примечание";
            this.chDescription.Width = 78;
            // 
            // tabCars
            // 
            this.tabCars.Controls.Add(this.gbCars);
            this.tabCars.Location = new System.Drawing.Point(4, 22);
            this.tabCars.Margin = new System.Windows.Forms.Padding(2);
            this.tabCars.Name = "tabCars";
            this.tabCars.Size = new System.Drawing.Size(1008, 301);
            this.tabCars.TabIndex = 3;
            this.tabCars.Text = "Автомобили";
            this.tabCars.UseVisualStyleBackColor = true;
            // 
            // gbCars
            // 
            this.gbCars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCars.Controls.Add(this.lvCars);
            this.gbCars.Location = new System.Drawing.Point(3, 6);
            this.gbCars.Name = "gbCars";
            this.gbCars.Size = new System.Drawing.Size(1000, 294);
            this.gbCars.TabIndex = 11;
            this.gbCars.TabStop = false;
            this.gbCars.Text = "Автомобили";
            // 
            // lvCars
            // 
            this.lvCars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCars.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCarsGovNumber,
            this.chCarsBrand,
            this.chColor,
            this.chVINNumber,
            this.chEngineNumber});
            this.lvCars.FullRowSelect = true;
            this.lvCars.Location = new System.Drawing.Point(6, 19);
            this.lvCars.MultiSelect = false;
            this.lvCars.Name = "lvCars";
            this.lvCars.Size = new System.Drawing.Size(988, 270);
            this.lvCars.TabIndex = 4;
            this.lvCars.UseCompatibleStateImageBehavior = false;
            this.lvCars.View = System.Windows.Forms.View.Details;
            // 
            // chCarsGovNumber
            // 
            this.chCarsGovNumber.Text = "Гос. номер";
            this.chCarsGovNumber.Width = 40;
            // 
            // chCarsBrand
            // 
            this.chCarsBrand.Text = "Марка";
            this.chCarsBrand.Width = 69;
            // 
            // chColor
            // 
            this.chColor.Text = "Цвет";
            this.chColor.Width = 76;
            // 
            // chVINNumber
            // 
            this.chVINNumber.Text = "VIN";
            // 
            // chEngineNumber
            // 
            this.chEngineNumber.Text = "Номер двигателя";
            // 
            // tabPayments
            // 
            this.tabPayments.Controls.Add(this.gbCashOperations);
            this.tabPayments.Location = new System.Drawing.Point(4, 22);
            this.tabPayments.Margin = new System.Windows.Forms.Padding(2);
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.Size = new System.Drawing.Size(1008, 301);
            this.tabPayments.TabIndex = 4;
            this.tabPayments.Text = "Платежи";
            this.tabPayments.UseVisualStyleBackColor = true;
            // 
            // gbCashOperations
            // 
            this.gbCashOperations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCashOperations.Controls.Add(this.lblDebt);
            this.gbCashOperations.Controls.Add(this.tbDebt);
            this.gbCashOperations.Controls.Add(this.lblPaymentAmount);
            this.gbCashOperations.Controls.Add(this.tbPaymentAmount);
            this.gbCashOperations.Controls.Add(this.lblFullServicesPaymentAmount);
            this.gbCashOperations.Controls.Add(this.tbFullServicesPaymentAmount);
            this.gbCashOperations.Location = new System.Drawing.Point(4, 6);
            this.gbCashOperations.Margin = new System.Windows.Forms.Padding(2);
            this.gbCashOperations.Name = "gbCashOperations";
            this.gbCashOperations.Padding = new System.Windows.Forms.Padding(2);
            this.gbCashOperations.Size = new System.Drawing.Size(1002, 101);
            this.gbCashOperations.TabIndex = 4;
            this.gbCashOperations.TabStop = false;
            this.gbCashOperations.Text = "Денежные операции";
            // 
            // lblDebt
            // 
            this.lblDebt.Location = new System.Drawing.Point(16, 72);
            this.lblDebt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebt.Name = "lblDebt";
            this.lblDebt.Size = new System.Drawing.Size(152, 14);
            this.lblDebt.TabIndex = 7;
            this.lblDebt.Text = "Задолженность:";
            this.lblDebt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDebt
            // 
            this.tbDebt.Enabled = false;
            this.tbDebt.Location = new System.Drawing.Point(172, 70);
            this.tbDebt.Margin = new System.Windows.Forms.Padding(2);
            this.tbDebt.Name = "tbDebt";
            this.tbDebt.ReadOnly = true;
            this.tbDebt.Size = new System.Drawing.Size(148, 20);
            this.tbDebt.TabIndex = 6;
            // 
            // lblPaymentAmount
            // 
            this.lblPaymentAmount.Location = new System.Drawing.Point(16, 50);
            this.lblPaymentAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPaymentAmount.Name = "lblPaymentAmount";
            this.lblPaymentAmount.Size = new System.Drawing.Size(152, 14);
            this.lblPaymentAmount.TabIndex = 5;
            this.lblPaymentAmount.Text = "Платежей на сумму:";
            this.lblPaymentAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPaymentAmount
            // 
            this.tbPaymentAmount.Enabled = false;
            this.tbPaymentAmount.Location = new System.Drawing.Point(172, 47);
            this.tbPaymentAmount.Margin = new System.Windows.Forms.Padding(2);
            this.tbPaymentAmount.Name = "tbPaymentAmount";
            this.tbPaymentAmount.ReadOnly = true;
            this.tbPaymentAmount.Size = new System.Drawing.Size(148, 20);
            this.tbPaymentAmount.TabIndex = 4;
            // 
            // lblFullServicesPaymentAmount
            // 
            this.lblFullServicesPaymentAmount.Location = new System.Drawing.Point(16, 27);
            this.lblFullServicesPaymentAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFullServicesPaymentAmount.Name = "lblFullServicesPaymentAmount";
            this.lblFullServicesPaymentAmount.Size = new System.Drawing.Size(152, 14);
            this.lblFullServicesPaymentAmount.TabIndex = 3;
            this.lblFullServicesPaymentAmount.Text = "Оказано услуг на сумму:";
            this.lblFullServicesPaymentAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbFullServicesPaymentAmount
            // 
            this.tbFullServicesPaymentAmount.Enabled = false;
            this.tbFullServicesPaymentAmount.Location = new System.Drawing.Point(172, 24);
            this.tbFullServicesPaymentAmount.Margin = new System.Windows.Forms.Padding(2);
            this.tbFullServicesPaymentAmount.Name = "tbFullServicesPaymentAmount";
            this.tbFullServicesPaymentAmount.ReadOnly = true;
            this.tbFullServicesPaymentAmount.Size = new System.Drawing.Size(148, 20);
            this.tbFullServicesPaymentAmount.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(528, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(403, 344);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmAddEditCustomerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 397);
            this.ControlBox = false;
            this.Controls.Add(this.tlpAddEditCustomer);
            this.Name = "frmAddEditCustomerDialog";
            this.Text = "Customer";
            this.tlpAddEditCustomer.ResumeLayout(false);
            this.pnlAddEditCustomer.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.tabCustomer.ResumeLayout(false);
            this.tabMainInfo.ResumeLayout(false);
            this.gbCustomerInfo.ResumeLayout(false);
            this.gbCustomerInfo.PerformLayout();
            this.tabOrders.ResumeLayout(false);
            this.gbOrders.ResumeLayout(false);
            this.tabBankBook.ResumeLayout(false);
            this.gbBankBook.ResumeLayout(false);
            this.tabCars.ResumeLayout(false);
            this.gbCars.ResumeLayout(false);
            this.tabPayments.ResumeLayout(false);
            this.gbCashOperations.ResumeLayout(false);
            this.gbCashOperations.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAddEditCustomer;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.GroupBox gbCustomerInfo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlAddEditCustomer;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbContactName;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.TextBox tbBookKeeperName;
        private System.Windows.Forms.Label lblBookKeeperName;
        private System.Windows.Forms.TextBox tbDirectorName;
        private System.Windows.Forms.Label lblDirectorName;
        private System.Windows.Forms.TextBox tbBIKNumber;
        private System.Windows.Forms.Label lblBIKNumber;
        private System.Windows.Forms.TextBox tbCorrespondendAccount;
        private System.Windows.Forms.Label lblCorrespondendAccount;
        private System.Windows.Forms.TextBox tbBankNumber;
        private System.Windows.Forms.Label lblBankNumber;
        private System.Windows.Forms.TextBox tbCheckingAccount;
        private System.Windows.Forms.Label lblCheckingAccount;
        private System.Windows.Forms.TextBox tbOKPONumber;
        private System.Windows.Forms.Label lblOKPONumber;
        private System.Windows.Forms.TextBox tbOKNOHNumber;
        private System.Windows.Forms.Label lblOKNOHNumber;
        private System.Windows.Forms.TextBox tbINNNumber;
        private System.Windows.Forms.Label lblINNNumber;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox tbActualAddress;
        private System.Windows.Forms.Label lblActualAddress;
        private System.Windows.Forms.TextBox tbLegalAddress;
        private System.Windows.Forms.Label lblLegalAddress;
        private System.Windows.Forms.TextBox tbFullName;
        private System.Windows.Forms.Label lblFullName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TabControl tabCustomer;
        private System.Windows.Forms.TabPage tabMainInfo;
        private System.Windows.Forms.TabPage tabOrders;
        private System.Windows.Forms.TabPage tabBankBook;
        private System.Windows.Forms.TabPage tabCars;
        private System.Windows.Forms.TabPage tabPayments;
        private System.Windows.Forms.GroupBox gbOrders;
        private System.Windows.Forms.ListView lvOrders;
        private System.Windows.Forms.ColumnHeader chCustomer;
        private System.Windows.Forms.ColumnHeader chNumber;
        private System.Windows.Forms.ColumnHeader chDateFrom;
        private System.Windows.Forms.ColumnHeader chDateTo;
        private System.Windows.Forms.ColumnHeader chGovNumber;
        private System.Windows.Forms.ColumnHeader chBrand;
        private System.Windows.Forms.ColumnHeader chAmount;
        private System.Windows.Forms.ColumnHeader chDebt;
        private System.Windows.Forms.GroupBox gbBankBook;
        private System.Windows.Forms.ListView lvBankBook;
        private System.Windows.Forms.ColumnHeader chPaymentNumber;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chBankBookAmount;
        private System.Windows.Forms.ColumnHeader chPurpose;
        private System.Windows.Forms.ColumnHeader chDescription;
        private System.Windows.Forms.ColumnHeader chPrimaryDocument;
        private System.Windows.Forms.GroupBox gbCars;
        private System.Windows.Forms.ListView lvCars;
        private System.Windows.Forms.ColumnHeader chCarsGovNumber;
        private System.Windows.Forms.ColumnHeader chCarsBrand;
        private System.Windows.Forms.ColumnHeader chColor;
        private System.Windows.Forms.ColumnHeader chVINNumber;
        private System.Windows.Forms.ColumnHeader chEngineNumber;
        private System.Windows.Forms.GroupBox gbCashOperations;
        private System.Windows.Forms.Label lblDebt;
        private System.Windows.Forms.TextBox tbDebt;
        private System.Windows.Forms.Label lblPaymentAmount;
        private System.Windows.Forms.TextBox tbPaymentAmount;
        private System.Windows.Forms.Label lblFullServicesPaymentAmount;
        private System.Windows.Forms.TextBox tbFullServicesPaymentAmount;
        private System.Windows.Forms.ColumnHeader chOrderDate;
    }
}
