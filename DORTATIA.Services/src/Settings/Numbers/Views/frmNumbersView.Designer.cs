namespace DORTATIA.Services.Settings.Numbers.Views
{
    partial class frmNumbersView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpNumbersSettings;
        private System.Windows.Forms.Panel pnlNumbersSettings;
        private System.Windows.Forms.GroupBox gbOrders;
        private System.Windows.Forms.TextBox tbOrderPrefix;
        private System.Windows.Forms.Label lblOrderPrefix;
        private System.Windows.Forms.TextBox tbStartOrderID;
        private System.Windows.Forms.Label lblStartOrderID;
        private System.Windows.Forms.GroupBox gbSalary;
        private System.Windows.Forms.TextBox tbStartSalaryID;
        private System.Windows.Forms.Label lblStartSalaryID;
        private System.Windows.Forms.GroupBox gbExpenses;
        private System.Windows.Forms.TextBox tbStartExpensesID;
        private System.Windows.Forms.Label lblStartExpensesID;
        private System.Windows.Forms.GroupBox gbIncome;
        private System.Windows.Forms.TextBox tbStartIncomeID;
        private System.Windows.Forms.Label lblStartIncomeID;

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
            this.tlpNumbersSettings = new System.Windows.Forms.TableLayoutPanel();
            this.pnlNumbersSettings = new System.Windows.Forms.Panel();
            this.gbExpenses = new System.Windows.Forms.GroupBox();
            this.tbStartExpensesID = new System.Windows.Forms.TextBox();
            this.lblStartExpensesID = new System.Windows.Forms.Label();
            this.gbIncome = new System.Windows.Forms.GroupBox();
            this.tbStartIncomeID = new System.Windows.Forms.TextBox();
            this.lblStartIncomeID = new System.Windows.Forms.Label();
            this.gbSalary = new System.Windows.Forms.GroupBox();
            this.tbStartSalaryID = new System.Windows.Forms.TextBox();
            this.lblStartSalaryID = new System.Windows.Forms.Label();
            this.gbOrders = new System.Windows.Forms.GroupBox();
            this.tbStartOrderID = new System.Windows.Forms.TextBox();
            this.lblStartOrderID = new System.Windows.Forms.Label();
            this.tbOrderPrefix = new System.Windows.Forms.TextBox();
            this.lblOrderPrefix = new System.Windows.Forms.Label();
            this.tlpNumbersSettings.SuspendLayout();
            this.pnlNumbersSettings.SuspendLayout();
            this.gbExpenses.SuspendLayout();
            this.gbIncome.SuspendLayout();
            this.gbSalary.SuspendLayout();
            this.gbOrders.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpNumbersSettings
            // 
            this.tlpNumbersSettings.AutoSize = true;
            this.tlpNumbersSettings.BackColor = System.Drawing.Color.Transparent;
            this.tlpNumbersSettings.ColumnCount = 1;
            this.tlpNumbersSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNumbersSettings.Controls.Add(this.pnlNumbersSettings, 0, 0);
            this.tlpNumbersSettings.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpNumbersSettings.Location = new System.Drawing.Point(0, 0);
            this.tlpNumbersSettings.Name = "tlpNumbersSettings";
            this.tlpNumbersSettings.RowCount = 1;
            this.tlpNumbersSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNumbersSettings.Size = new System.Drawing.Size(392, 279);
            this.tlpNumbersSettings.TabIndex = 2;
            // 
            // pnlNumbersSettings
            // 
            this.pnlNumbersSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNumbersSettings.BackColor = System.Drawing.Color.White;
            this.pnlNumbersSettings.Controls.Add(this.gbExpenses);
            this.pnlNumbersSettings.Controls.Add(this.gbIncome);
            this.pnlNumbersSettings.Controls.Add(this.gbSalary);
            this.pnlNumbersSettings.Controls.Add(this.gbOrders);
            this.pnlNumbersSettings.Location = new System.Drawing.Point(3, 3);
            this.pnlNumbersSettings.Name = "pnlNumbersSettings";
            this.pnlNumbersSettings.Size = new System.Drawing.Size(386, 273);
            this.pnlNumbersSettings.TabIndex = 0;
            // 
            // gbExpenses
            // 
            this.gbExpenses.Controls.Add(this.tbStartExpensesID);
            this.gbExpenses.Controls.Add(this.lblStartExpensesID);
            this.gbExpenses.Location = new System.Drawing.Point(3, 211);
            this.gbExpenses.Name = "gbExpenses";
            this.gbExpenses.Size = new System.Drawing.Size(378, 53);
            this.gbExpenses.TabIndex = 9;
            this.gbExpenses.TabStop = false;
            this.gbExpenses.Text = "Расходы";
            // 
            // tbStartExpensesID
            // 
            this.tbStartExpensesID.Location = new System.Drawing.Point(227, 19);
            this.tbStartExpensesID.Name = "tbStartExpensesID";
            this.tbStartExpensesID.Size = new System.Drawing.Size(125, 20);
            this.tbStartExpensesID.TabIndex = 5;
            this.tbStartExpensesID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
            // 
            // lblStartExpensesID
            // 
            this.lblStartExpensesID.BackColor = System.Drawing.Color.White;
            this.lblStartExpensesID.Location = new System.Drawing.Point(17, 22);
            this.lblStartExpensesID.Name = "lblStartExpensesID";
            this.lblStartExpensesID.Size = new System.Drawing.Size(204, 17);
            this.lblStartExpensesID.TabIndex = 2;
            this.lblStartExpensesID.Text = "Стартовый номер для расходов:";
            this.lblStartExpensesID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblStartExpensesID.UseCompatibleTextRendering = true;
            // 
            // gbIncome
            // 
            this.gbIncome.Controls.Add(this.tbStartIncomeID);
            this.gbIncome.Controls.Add(this.lblStartIncomeID);
            this.gbIncome.Location = new System.Drawing.Point(3, 152);
            this.gbIncome.Name = "gbIncome";
            this.gbIncome.Size = new System.Drawing.Size(378, 53);
            this.gbIncome.TabIndex = 8;
            this.gbIncome.TabStop = false;
            this.gbIncome.Text = "Доходы";
            // 
            // tbStartIncomeID
            // 
            this.tbStartIncomeID.Location = new System.Drawing.Point(227, 19);
            this.tbStartIncomeID.Name = "tbStartIncomeID";
            this.tbStartIncomeID.Size = new System.Drawing.Size(125, 20);
            this.tbStartIncomeID.TabIndex = 4;
            this.tbStartIncomeID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
            // 
            // lblStartIncomeID
            // 
            this.lblStartIncomeID.BackColor = System.Drawing.Color.White;
            this.lblStartIncomeID.Location = new System.Drawing.Point(17, 22);
            this.lblStartIncomeID.Name = "lblStartIncomeID";
            this.lblStartIncomeID.Size = new System.Drawing.Size(204, 17);
            this.lblStartIncomeID.TabIndex = 2;
            this.lblStartIncomeID.Text = "Стартовый номер для доходов:";
            this.lblStartIncomeID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblStartIncomeID.UseCompatibleTextRendering = true;
            // 
            // gbSalary
            // 
            this.gbSalary.Controls.Add(this.tbStartSalaryID);
            this.gbSalary.Controls.Add(this.lblStartSalaryID);
            this.gbSalary.Location = new System.Drawing.Point(3, 93);
            this.gbSalary.Name = "gbSalary";
            this.gbSalary.Size = new System.Drawing.Size(378, 53);
            this.gbSalary.TabIndex = 7;
            this.gbSalary.TabStop = false;
            this.gbSalary.Text = "Зарплата";
            // 
            // tbStartSalaryID
            // 
            this.tbStartSalaryID.Location = new System.Drawing.Point(227, 19);
            this.tbStartSalaryID.Name = "tbStartSalaryID";
            this.tbStartSalaryID.Size = new System.Drawing.Size(125, 20);
            this.tbStartSalaryID.TabIndex = 3;
            this.tbStartSalaryID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
            // 
            // lblStartSalaryID
            // 
            this.lblStartSalaryID.BackColor = System.Drawing.Color.White;
            this.lblStartSalaryID.Location = new System.Drawing.Point(17, 22);
            this.lblStartSalaryID.Name = "lblStartSalaryID";
            this.lblStartSalaryID.Size = new System.Drawing.Size(204, 17);
            this.lblStartSalaryID.TabIndex = 2;
            this.lblStartSalaryID.Text = "Стартовый номер зарплаты:";
            this.lblStartSalaryID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblStartSalaryID.UseCompatibleTextRendering = true;
            // 
            // gbOrders
            // 
            this.gbOrders.Controls.Add(this.tbStartOrderID);
            this.gbOrders.Controls.Add(this.lblStartOrderID);
            this.gbOrders.Controls.Add(this.tbOrderPrefix);
            this.gbOrders.Controls.Add(this.lblOrderPrefix);
            this.gbOrders.Location = new System.Drawing.Point(3, 3);
            this.gbOrders.Name = "gbOrders";
            this.gbOrders.Size = new System.Drawing.Size(378, 84);
            this.gbOrders.TabIndex = 6;
            this.gbOrders.TabStop = false;
            this.gbOrders.Text = "Нумерация заказов";
            // 
            // tbStartOrderID
            // 
            this.tbStartOrderID.Location = new System.Drawing.Point(227, 49);
            this.tbStartOrderID.Name = "tbStartOrderID";
            this.tbStartOrderID.Size = new System.Drawing.Size(125, 20);
            this.tbStartOrderID.TabIndex = 2;
            this.tbStartOrderID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
            // 
            // lblStartOrderID
            // 
            this.lblStartOrderID.BackColor = System.Drawing.Color.White;
            this.lblStartOrderID.Location = new System.Drawing.Point(17, 52);
            this.lblStartOrderID.Name = "lblStartOrderID";
            this.lblStartOrderID.Size = new System.Drawing.Size(204, 17);
            this.lblStartOrderID.TabIndex = 2;
            this.lblStartOrderID.Text = "Стартовый номер заказа:";
            this.lblStartOrderID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblStartOrderID.UseCompatibleTextRendering = true;
            // 
            // tbOrderPrefix
            // 
            this.tbOrderPrefix.Location = new System.Drawing.Point(227, 23);
            this.tbOrderPrefix.Name = "tbOrderPrefix";
            this.tbOrderPrefix.Size = new System.Drawing.Size(125, 20);
            this.tbOrderPrefix.TabIndex = 1;
            // 
            // lblOrderPrefix
            // 
            this.lblOrderPrefix.BackColor = System.Drawing.Color.White;
            this.lblOrderPrefix.Location = new System.Drawing.Point(17, 26);
            this.lblOrderPrefix.Name = "lblOrderPrefix";
            this.lblOrderPrefix.Size = new System.Drawing.Size(204, 23);
            this.lblOrderPrefix.TabIndex = 0;
            this.lblOrderPrefix.Text = "Префикс заказа:";
            this.lblOrderPrefix.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOrderPrefix.UseCompatibleTextRendering = true;
            // 
            // frmNumbersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(398, 279);
            this.Controls.Add(this.tlpNumbersSettings);
            this.Name = "frmNumbersView";
            this.Text = "frmNumbersView";
            this.tlpNumbersSettings.ResumeLayout(false);
            this.pnlNumbersSettings.ResumeLayout(false);
            this.gbExpenses.ResumeLayout(false);
            this.gbExpenses.PerformLayout();
            this.gbIncome.ResumeLayout(false);
            this.gbIncome.PerformLayout();
            this.gbSalary.ResumeLayout(false);
            this.gbSalary.PerformLayout();
            this.gbOrders.ResumeLayout(false);
            this.gbOrders.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
