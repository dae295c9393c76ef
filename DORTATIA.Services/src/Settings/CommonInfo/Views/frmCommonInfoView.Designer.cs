namespace DORTATIA.Services.Settings.CommonInfo.Views
{
    partial class frmCommonInfoView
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
            this.tlpCommonInfo = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCommonInfo = new System.Windows.Forms.Panel();
            this.gbCommonInfo = new System.Windows.Forms.GroupBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbContactName = new System.Windows.Forms.TextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.tbBookKeeperName = new System.Windows.Forms.TextBox();
            this.lblBookKeeperName = new System.Windows.Forms.Label();
            this.tbDirectorName = new System.Windows.Forms.TextBox();
            this.lblDirectorName = new System.Windows.Forms.Label();
            this.tbBIKNumber = new System.Windows.Forms.TextBox();
            this.lblBIKNumber = new System.Windows.Forms.Label();
            this.tbCorrespondendAccount = new System.Windows.Forms.TextBox();
            this.lblCorrespondendAccount = new System.Windows.Forms.Label();
            this.tbBankNumber = new System.Windows.Forms.TextBox();
            this.lblBankNumber = new System.Windows.Forms.Label();
            this.tbCheckingAccount = new System.Windows.Forms.TextBox();
            this.lblCheckingAccount = new System.Windows.Forms.Label();
            this.tbOKPONumber = new System.Windows.Forms.TextBox();
            this.lblOKPONumber = new System.Windows.Forms.Label();
            this.tbOGRNNumber = new System.Windows.Forms.TextBox();
            this.lblOGRNNumber = new System.Windows.Forms.Label();
            this.tbINNNumber = new System.Windows.Forms.TextBox();
            this.lblINNNumber = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.tbActualAddress = new System.Windows.Forms.TextBox();
            this.lblActualAddress = new System.Windows.Forms.Label();
            this.tbLegalAddress = new System.Windows.Forms.TextBox();
            this.lblLegalAddress = new System.Windows.Forms.Label();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.lblFullName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tlpCommonInfo.SuspendLayout();
            this.pnlCommonInfo.SuspendLayout();
            this.gbCommonInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCommonInfo
            // 
            this.tlpCommonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCommonInfo.AutoSize = true;
            this.tlpCommonInfo.BackColor = System.Drawing.Color.Transparent;
            this.tlpCommonInfo.ColumnCount = 1;
            this.tlpCommonInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCommonInfo.Controls.Add(this.pnlCommonInfo, 0, 0);
            this.tlpCommonInfo.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCommonInfo.Location = new System.Drawing.Point(0, 0);
            this.tlpCommonInfo.Name = "tlpCommonInfo";
            this.tlpCommonInfo.RowCount = 1;
            this.tlpCommonInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCommonInfo.Size = new System.Drawing.Size(1035, 330);
            this.tlpCommonInfo.TabIndex = 2;
            // 
            // pnlCommonInfo
            // 
            this.pnlCommonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCommonInfo.BackColor = System.Drawing.Color.White;
            this.pnlCommonInfo.Controls.Add(this.gbCommonInfo);
            this.pnlCommonInfo.Location = new System.Drawing.Point(3, 3);
            this.pnlCommonInfo.Name = "pnlCommonInfo";
            this.pnlCommonInfo.Size = new System.Drawing.Size(1029, 324);
            this.pnlCommonInfo.TabIndex = 0;
            // 
            // gbCommonInfo
            // 
            this.gbCommonInfo.Controls.Add(this.tbDescription);
            this.gbCommonInfo.Controls.Add(this.lblDescription);
            this.gbCommonInfo.Controls.Add(this.tbContactName);
            this.gbCommonInfo.Controls.Add(this.lblContactName);
            this.gbCommonInfo.Controls.Add(this.tbBookKeeperName);
            this.gbCommonInfo.Controls.Add(this.lblBookKeeperName);
            this.gbCommonInfo.Controls.Add(this.tbDirectorName);
            this.gbCommonInfo.Controls.Add(this.lblDirectorName);
            this.gbCommonInfo.Controls.Add(this.tbBIKNumber);
            this.gbCommonInfo.Controls.Add(this.lblBIKNumber);
            this.gbCommonInfo.Controls.Add(this.tbCorrespondendAccount);
            this.gbCommonInfo.Controls.Add(this.lblCorrespondendAccount);
            this.gbCommonInfo.Controls.Add(this.tbBankNumber);
            this.gbCommonInfo.Controls.Add(this.lblBankNumber);
            this.gbCommonInfo.Controls.Add(this.tbCheckingAccount);
            this.gbCommonInfo.Controls.Add(this.lblCheckingAccount);
            this.gbCommonInfo.Controls.Add(this.tbOKPONumber);
            this.gbCommonInfo.Controls.Add(this.lblOKPONumber);
            this.gbCommonInfo.Controls.Add(this.tbOGRNNumber);
            this.gbCommonInfo.Controls.Add(this.lblOGRNNumber);
            this.gbCommonInfo.Controls.Add(this.tbINNNumber);
            this.gbCommonInfo.Controls.Add(this.lblINNNumber);
            this.gbCommonInfo.Controls.Add(this.tbEmail);
            this.gbCommonInfo.Controls.Add(this.lblEmail);
            this.gbCommonInfo.Controls.Add(this.tbFax);
            this.gbCommonInfo.Controls.Add(this.lblFax);
            this.gbCommonInfo.Controls.Add(this.tbPhone);
            this.gbCommonInfo.Controls.Add(this.lblPhone);
            this.gbCommonInfo.Controls.Add(this.tbActualAddress);
            this.gbCommonInfo.Controls.Add(this.lblActualAddress);
            this.gbCommonInfo.Controls.Add(this.tbLegalAddress);
            this.gbCommonInfo.Controls.Add(this.lblLegalAddress);
            this.gbCommonInfo.Controls.Add(this.tbFullName);
            this.gbCommonInfo.Controls.Add(this.lblFullName);
            this.gbCommonInfo.Controls.Add(this.tbName);
            this.gbCommonInfo.Controls.Add(this.lblName);
            this.gbCommonInfo.Location = new System.Drawing.Point(3, 3);
            this.gbCommonInfo.Name = "gbCommonInfo";
            this.gbCommonInfo.Size = new System.Drawing.Size(1019, 318);
            this.gbCommonInfo.TabIndex = 6;
            this.gbCommonInfo.TabStop = false;
            this.gbCommonInfo.Text = "Общие сведения о компании";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(695, 205);
            this.tbDescription.MaxLength = 340;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(310, 102);
            this.tbDescription.TabIndex = 18;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.White;
            this.lblDescription.Location = new System.Drawing.Point(514, 208);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(175, 17);
            this.lblDescription.TabIndex = 36;
            this.lblDescription.Text = "Примечание:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // tbContactName
            // 
            this.tbContactName.Location = new System.Drawing.Point(695, 179);
            this.tbContactName.Name = "tbContactName";
            this.tbContactName.Size = new System.Drawing.Size(310, 20);
            this.tbContactName.TabIndex = 17;
            // 
            // lblContactName
            // 
            this.lblContactName.BackColor = System.Drawing.Color.White;
            this.lblContactName.Location = new System.Drawing.Point(514, 182);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(175, 17);
            this.lblContactName.TabIndex = 34;
            this.lblContactName.Text = "Контакт:";
            this.lblContactName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContactName.UseCompatibleTextRendering = true;
            // 
            // tbBookKeeperName
            // 
            this.tbBookKeeperName.Location = new System.Drawing.Point(695, 153);
            this.tbBookKeeperName.Name = "tbBookKeeperName";
            this.tbBookKeeperName.Size = new System.Drawing.Size(310, 20);
            this.tbBookKeeperName.TabIndex = 16;
            // 
            // lblBookKeeperName
            // 
            this.lblBookKeeperName.BackColor = System.Drawing.Color.White;
            this.lblBookKeeperName.Location = new System.Drawing.Point(514, 156);
            this.lblBookKeeperName.Name = "lblBookKeeperName";
            this.lblBookKeeperName.Size = new System.Drawing.Size(175, 17);
            this.lblBookKeeperName.TabIndex = 32;
            this.lblBookKeeperName.Text = "Главный бухгалтер:";
            this.lblBookKeeperName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBookKeeperName.UseCompatibleTextRendering = true;
            // 
            // tbDirectorName
            // 
            this.tbDirectorName.Location = new System.Drawing.Point(695, 127);
            this.tbDirectorName.Name = "tbDirectorName";
            this.tbDirectorName.Size = new System.Drawing.Size(310, 20);
            this.tbDirectorName.TabIndex = 15;
            // 
            // lblDirectorName
            // 
            this.lblDirectorName.BackColor = System.Drawing.Color.White;
            this.lblDirectorName.Location = new System.Drawing.Point(514, 130);
            this.lblDirectorName.Name = "lblDirectorName";
            this.lblDirectorName.Size = new System.Drawing.Size(175, 17);
            this.lblDirectorName.TabIndex = 30;
            this.lblDirectorName.Text = "Директор:";
            this.lblDirectorName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDirectorName.UseCompatibleTextRendering = true;
            // 
            // tbBIKNumber
            // 
            this.tbBIKNumber.Location = new System.Drawing.Point(695, 101);
            this.tbBIKNumber.Name = "tbBIKNumber";
            this.tbBIKNumber.Size = new System.Drawing.Size(310, 20);
            this.tbBIKNumber.TabIndex = 14;
            // 
            // lblBIKNumber
            // 
            this.lblBIKNumber.BackColor = System.Drawing.Color.White;
            this.lblBIKNumber.Location = new System.Drawing.Point(514, 104);
            this.lblBIKNumber.Name = "lblBIKNumber";
            this.lblBIKNumber.Size = new System.Drawing.Size(175, 17);
            this.lblBIKNumber.TabIndex = 28;
            this.lblBIKNumber.Text = "БИК:";
            this.lblBIKNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBIKNumber.UseCompatibleTextRendering = true;
            // 
            // tbCorrespondendAccount
            // 
            this.tbCorrespondendAccount.Location = new System.Drawing.Point(695, 75);
            this.tbCorrespondendAccount.Name = "tbCorrespondendAccount";
            this.tbCorrespondendAccount.Size = new System.Drawing.Size(310, 20);
            this.tbCorrespondendAccount.TabIndex = 13;
            // 
            // lblCorrespondendAccount
            // 
            this.lblCorrespondendAccount.BackColor = System.Drawing.Color.White;
            this.lblCorrespondendAccount.Location = new System.Drawing.Point(514, 78);
            this.lblCorrespondendAccount.Name = "lblCorrespondendAccount";
            this.lblCorrespondendAccount.Size = new System.Drawing.Size(175, 17);
            this.lblCorrespondendAccount.TabIndex = 26;
            this.lblCorrespondendAccount.Text = "Корреспондентский счет:";
            this.lblCorrespondendAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCorrespondendAccount.UseCompatibleTextRendering = true;
            // 
            // tbBankNumber
            // 
            this.tbBankNumber.Location = new System.Drawing.Point(695, 49);
            this.tbBankNumber.Name = "tbBankNumber";
            this.tbBankNumber.Size = new System.Drawing.Size(310, 20);
            this.tbBankNumber.TabIndex = 12;
            // 
            // lblBankNumber
            // 
            this.lblBankNumber.BackColor = System.Drawing.Color.White;
            this.lblBankNumber.Location = new System.Drawing.Point(514, 52);
            this.lblBankNumber.Name = "lblBankNumber";
            this.lblBankNumber.Size = new System.Drawing.Size(175, 17);
            this.lblBankNumber.TabIndex = 24;
            this.lblBankNumber.Text = "Банк:";
            this.lblBankNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBankNumber.UseCompatibleTextRendering = true;
            // 
            // tbCheckingAccount
            // 
            this.tbCheckingAccount.Location = new System.Drawing.Point(695, 23);
            this.tbCheckingAccount.Name = "tbCheckingAccount";
            this.tbCheckingAccount.Size = new System.Drawing.Size(310, 20);
            this.tbCheckingAccount.TabIndex = 11;
            // 
            // lblCheckingAccount
            // 
            this.lblCheckingAccount.BackColor = System.Drawing.Color.White;
            this.lblCheckingAccount.Location = new System.Drawing.Point(514, 26);
            this.lblCheckingAccount.Name = "lblCheckingAccount";
            this.lblCheckingAccount.Size = new System.Drawing.Size(175, 17);
            this.lblCheckingAccount.TabIndex = 22;
            this.lblCheckingAccount.Text = "Расчётный счёт:";
            this.lblCheckingAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCheckingAccount.UseCompatibleTextRendering = true;
            // 
            // tbOKPONumber
            // 
            this.tbOKPONumber.Location = new System.Drawing.Point(198, 257);
            this.tbOKPONumber.Name = "tbOKPONumber";
            this.tbOKPONumber.Size = new System.Drawing.Size(310, 20);
            this.tbOKPONumber.TabIndex = 10;
            // 
            // lblOKPONumber
            // 
            this.lblOKPONumber.BackColor = System.Drawing.Color.White;
            this.lblOKPONumber.Location = new System.Drawing.Point(17, 260);
            this.lblOKPONumber.Name = "lblOKPONumber";
            this.lblOKPONumber.Size = new System.Drawing.Size(175, 17);
            this.lblOKPONumber.TabIndex = 20;
            this.lblOKPONumber.Text = "ОКПО:";
            this.lblOKPONumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOKPONumber.UseCompatibleTextRendering = true;
            // 
            // tbOGRNNumber
            // 
            this.tbOGRNNumber.Location = new System.Drawing.Point(198, 231);
            this.tbOGRNNumber.Name = "tbOGRNNumber";
            this.tbOGRNNumber.Size = new System.Drawing.Size(310, 20);
            this.tbOGRNNumber.TabIndex = 9;
            // 
            // lblOGRNNumber
            // 
            this.lblOGRNNumber.BackColor = System.Drawing.Color.White;
            this.lblOGRNNumber.Location = new System.Drawing.Point(17, 234);
            this.lblOGRNNumber.Name = "lblOGRNNumber";
            this.lblOGRNNumber.Size = new System.Drawing.Size(175, 17);
            this.lblOGRNNumber.TabIndex = 18;
            this.lblOGRNNumber.Text = "ОГРН:";
            this.lblOGRNNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOGRNNumber.UseCompatibleTextRendering = true;
            // 
            // tbINNNumber
            // 
            this.tbINNNumber.Location = new System.Drawing.Point(198, 205);
            this.tbINNNumber.Name = "tbINNNumber";
            this.tbINNNumber.Size = new System.Drawing.Size(310, 20);
            this.tbINNNumber.TabIndex = 8;
            // 
            // lblINNNumber
            // 
            this.lblINNNumber.BackColor = System.Drawing.Color.White;
            this.lblINNNumber.Location = new System.Drawing.Point(17, 208);
            this.lblINNNumber.Name = "lblINNNumber";
            this.lblINNNumber.Size = new System.Drawing.Size(175, 17);
            this.lblINNNumber.TabIndex = 16;
            this.lblINNNumber.Text = "ИНН/КПП:";
            this.lblINNNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblINNNumber.UseCompatibleTextRendering = true;
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(198, 179);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(310, 20);
            this.tbEmail.TabIndex = 7;
            // 
            // lblEmail
            // 
            this.lblEmail.BackColor = System.Drawing.Color.White;
            this.lblEmail.Location = new System.Drawing.Point(17, 182);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(175, 17);
            this.lblEmail.TabIndex = 14;
            this.lblEmail.Text = "E-mail:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEmail.UseCompatibleTextRendering = true;
            // 
            // tbFax
            // 
            this.tbFax.Location = new System.Drawing.Point(198, 153);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(310, 20);
            this.tbFax.TabIndex = 6;
            // 
            // lblFax
            // 
            this.lblFax.BackColor = System.Drawing.Color.White;
            this.lblFax.Location = new System.Drawing.Point(17, 156);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(175, 17);
            this.lblFax.TabIndex = 12;
            this.lblFax.Text = "Факс:";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFax.UseCompatibleTextRendering = true;
            // 
            // tbPhone
            // 
            this.tbPhone.Location = new System.Drawing.Point(198, 127);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(310, 20);
            this.tbPhone.TabIndex = 5;
            // 
            // lblPhone
            // 
            this.lblPhone.BackColor = System.Drawing.Color.White;
            this.lblPhone.Location = new System.Drawing.Point(17, 130);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(175, 17);
            this.lblPhone.TabIndex = 10;
            this.lblPhone.Text = "Телефон:";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPhone.UseCompatibleTextRendering = true;
            // 
            // tbActualAddress
            // 
            this.tbActualAddress.Location = new System.Drawing.Point(198, 101);
            this.tbActualAddress.Name = "tbActualAddress";
            this.tbActualAddress.Size = new System.Drawing.Size(310, 20);
            this.tbActualAddress.TabIndex = 4;
            // 
            // lblActualAddress
            // 
            this.lblActualAddress.BackColor = System.Drawing.Color.White;
            this.lblActualAddress.Location = new System.Drawing.Point(17, 104);
            this.lblActualAddress.Name = "lblActualAddress";
            this.lblActualAddress.Size = new System.Drawing.Size(175, 17);
            this.lblActualAddress.TabIndex = 6;
            this.lblActualAddress.Text = "Фактический адрес:";
            this.lblActualAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblActualAddress.UseCompatibleTextRendering = true;
            // 
            // tbLegalAddress
            // 
            this.tbLegalAddress.Location = new System.Drawing.Point(198, 75);
            this.tbLegalAddress.Name = "tbLegalAddress";
            this.tbLegalAddress.Size = new System.Drawing.Size(310, 20);
            this.tbLegalAddress.TabIndex = 3;
            // 
            // lblLegalAddress
            // 
            this.lblLegalAddress.BackColor = System.Drawing.Color.White;
            this.lblLegalAddress.Location = new System.Drawing.Point(17, 78);
            this.lblLegalAddress.Name = "lblLegalAddress";
            this.lblLegalAddress.Size = new System.Drawing.Size(175, 17);
            this.lblLegalAddress.TabIndex = 4;
            this.lblLegalAddress.Text = "Юридический адрес:";
            this.lblLegalAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLegalAddress.UseCompatibleTextRendering = true;
            // 
            // tbFullName
            // 
            this.tbFullName.Location = new System.Drawing.Point(198, 49);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.Size = new System.Drawing.Size(310, 20);
            this.tbFullName.TabIndex = 2;
            // 
            // lblFullName
            // 
            this.lblFullName.BackColor = System.Drawing.Color.White;
            this.lblFullName.Location = new System.Drawing.Point(17, 52);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(175, 17);
            this.lblFullName.TabIndex = 2;
            this.lblFullName.Text = "Полное название:";
            this.lblFullName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFullName.UseCompatibleTextRendering = true;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(198, 23);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(310, 20);
            this.tbName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(17, 26);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(175, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Название:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // frmCommonInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1035, 330);
            this.Controls.Add(this.tlpCommonInfo);
            this.Name = "frmCommonInfoView";
            this.Text = "frmCommonInfoView";
            this.tlpCommonInfo.ResumeLayout(false);
            this.pnlCommonInfo.ResumeLayout(false);
            this.gbCommonInfo.ResumeLayout(false);
            this.gbCommonInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCommonInfo;
        private System.Windows.Forms.Panel pnlCommonInfo;
        private System.Windows.Forms.GroupBox gbCommonInfo;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbFullName;
        private System.Windows.Forms.Label lblFullName;
        private System.Windows.Forms.TextBox tbLegalAddress;
        private System.Windows.Forms.Label lblLegalAddress;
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
        private System.Windows.Forms.TextBox tbOGRNNumber;
        private System.Windows.Forms.Label lblOGRNNumber;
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
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbContactName;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.TextBox tbBookKeeperName;
        private System.Windows.Forms.Label lblBookKeeperName;
        private System.Windows.Forms.TextBox tbDirectorName;
        private System.Windows.Forms.Label lblDirectorName;


    }
}
