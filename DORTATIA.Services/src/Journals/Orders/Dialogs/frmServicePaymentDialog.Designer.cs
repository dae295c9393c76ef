using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORTATIA.Services.Journals.Orders.Dialogs
{
  partial class frmServicePaymentDialog
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    private TableLayoutPanel tlpServicePayment;
    private Panel pnlBackground;
    private Button btnCancel;
    private Button btnCheck;
    private Panel pnlServicePayment;
    private GroupBox gbPayCash;
    private TextBox tbPaymentNumber;
    private Label lblPaymentNumber;
    private DateTimePicker dtpPaymentDate;
    private Label lblPaymentDate;
    private TextBox tbPrimaryDocument;
    private Label lblPrimaryDocument;
    private TextBox tbDescription;
    private Label lblDescription;
    private TextBox tbStayedDebt;
    private Label lblStayedDebt;
    private TextBox tbPaymentAmount;
    private Label lblPaymentAmount;
    private TextBox tbDebtAmount;
    private Label lblDebtAmount;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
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
      this.tlpServicePayment = new TableLayoutPanel();
      this.pnlServicePayment = new Panel();
      this.pnlBackground = new Panel();
      this.gbPayCash = new GroupBox();
      this.tbStayedDebt = new TextBox();
      this.lblStayedDebt = new Label();
      this.tbPaymentAmount = new TextBox();
      this.lblPaymentAmount = new Label();
      this.tbDebtAmount = new TextBox();
      this.lblDebtAmount = new Label();
      this.tbDescription = new TextBox();
      this.lblDescription = new Label();
      this.tbPrimaryDocument = new TextBox();
      this.lblPrimaryDocument = new Label();
      this.dtpPaymentDate = new DateTimePicker();
      this.lblPaymentDate = new Label();
      this.tbPaymentNumber = new TextBox();
      this.lblPaymentNumber = new Label();
      this.btnCancel = new Button();
      this.btnCheck = new Button();
      this.tlpServicePayment.SuspendLayout();
      this.pnlServicePayment.SuspendLayout();
      this.pnlBackground.SuspendLayout();
      this.gbPayCash.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpServicePayment
      // 
      this.tlpServicePayment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.tlpServicePayment.AutoSize = true;
      this.tlpServicePayment.BackColor = Color.Transparent;
      this.tlpServicePayment.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      this.tlpServicePayment.ColumnCount = 1;
      this.tlpServicePayment.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.tlpServicePayment.Controls.Add(this.pnlServicePayment, 0, 0);
      this.tlpServicePayment.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
      this.tlpServicePayment.Location = new Point(-1, -1);
      this.tlpServicePayment.Name = "tlpServicePayment";
      this.tlpServicePayment.RowCount = 1;
      this.tlpServicePayment.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      this.tlpServicePayment.Size = new Size(453, 272);
      this.tlpServicePayment.TabIndex = 2;
      // 
      // pnlServicePayment
      // 
      this.pnlServicePayment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.pnlServicePayment.BackColor = Color.White;
      this.pnlServicePayment.Controls.Add(this.pnlBackground);
      this.pnlServicePayment.Location = new Point(4, 4);
      this.pnlServicePayment.Name = "pnlServicePayment";
      this.pnlServicePayment.Size = new Size(445, 264);
      this.pnlServicePayment.TabIndex = 0;
      // 
      // pnlBackground
      // 
      this.pnlBackground.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.pnlBackground.Controls.Add(this.gbPayCash);
      this.pnlBackground.Controls.Add(this.btnCancel);
      this.pnlBackground.Controls.Add(this.btnCheck);
      this.pnlBackground.Location = new Point(4, 4);
      this.pnlBackground.Name = "pnlBackground";
      this.pnlBackground.Size = new Size(437, 256);
      this.pnlBackground.TabIndex = 5;
      // 
      // gbPayCash
      // 
      this.gbPayCash.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gbPayCash.Controls.Add(this.tbStayedDebt);
      this.gbPayCash.Controls.Add(this.lblStayedDebt);
      this.gbPayCash.Controls.Add(this.tbPaymentAmount);
      this.gbPayCash.Controls.Add(this.lblPaymentAmount);
      this.gbPayCash.Controls.Add(this.tbDebtAmount);
      this.gbPayCash.Controls.Add(this.lblDebtAmount);
      this.gbPayCash.Controls.Add(this.tbDescription);
      this.gbPayCash.Controls.Add(this.lblDescription);
      this.gbPayCash.Controls.Add(this.tbPrimaryDocument);
      this.gbPayCash.Controls.Add(this.lblPrimaryDocument);
      this.gbPayCash.Controls.Add(this.dtpPaymentDate);
      this.gbPayCash.Controls.Add(this.lblPaymentDate);
      this.gbPayCash.Controls.Add(this.tbPaymentNumber);
      this.gbPayCash.Controls.Add(this.lblPaymentNumber);
      this.gbPayCash.Location = new Point(2, 2);
      this.gbPayCash.Margin = new Padding(2);
      this.gbPayCash.Name = "gbPayCash";
      this.gbPayCash.Padding = new Padding(2);
      this.gbPayCash.Size = new Size(431, 210);
      this.gbPayCash.TabIndex = 11;
      this.gbPayCash.TabStop = false;
      this.gbPayCash.Text = "Оплата наличными";
      // 
      // tbStayedDebt
      // 
      this.tbStayedDebt.Enabled = false;
      this.tbStayedDebt.Location = new Point(165, 176);
      this.tbStayedDebt.Name = "tbStayedDebt";
      this.tbStayedDebt.Size = new Size(244, 20);
      this.tbStayedDebt.TabIndex = 7;
      // 
      // lblStayedDebt
      // 
      this.lblStayedDebt.Location = new Point(16, 174);
      this.lblStayedDebt.Name = "lblStayedDebt";
      this.lblStayedDebt.Size = new Size(143, 23);
      this.lblStayedDebt.TabIndex = 12;
      this.lblStayedDebt.Text = "Остаток долга:";
      this.lblStayedDebt.TextAlign = ContentAlignment.MiddleRight;
      // 
      // tbPaymentAmount
      // 
      this.tbPaymentAmount.Location = new Point(165, 150);
      this.tbPaymentAmount.Name = "tbPaymentAmount";
      this.tbPaymentAmount.Size = new Size(244, 20);
      this.tbPaymentAmount.TabIndex = 6;
      this.tbPaymentAmount.TextChanged += new EventHandler(this.TbPaymentAmount_TextChanged);
      this.tbPaymentAmount.KeyPress += new KeyPressEventHandler(this.TbPaymentAmount_KeyPress);
      // 
      // lblPaymentAmount
      // 
      this.lblPaymentAmount.Location = new Point(16, 148);
      this.lblPaymentAmount.Name = "lblPaymentAmount";
      this.lblPaymentAmount.Size = new Size(143, 23);
      this.lblPaymentAmount.TabIndex = 10;
      this.lblPaymentAmount.Text = "Сумма платежа:";
      this.lblPaymentAmount.TextAlign = ContentAlignment.MiddleRight;
      // 
      // tbDebtAmount
      // 
      this.tbDebtAmount.Enabled = false;
      this.tbDebtAmount.Location = new Point(165, 124);
      this.tbDebtAmount.Name = "tbDebtAmount";
      this.tbDebtAmount.Size = new Size(244, 20);
      this.tbDebtAmount.TabIndex = 5;
      // 
      // lblDebtAmount
      // 
      this.lblDebtAmount.Location = new Point(16, 122);
      this.lblDebtAmount.Name = "lblDebtAmount";
      this.lblDebtAmount.Size = new Size(143, 23);
      this.lblDebtAmount.TabIndex = 8;
      this.lblDebtAmount.Text = "Сумма долга:";
      this.lblDebtAmount.TextAlign = ContentAlignment.MiddleRight;
      // 
      // tbDescription
      // 
      this.tbDescription.Location = new Point(165, 98);
      this.tbDescription.Name = "tbDescription";
      this.tbDescription.Size = new Size(244, 20);
      this.tbDescription.TabIndex = 4;
      // 
      // lblDescription
      // 
      this.lblDescription.Location = new Point(16, 96);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new Size(143, 23);
      this.lblDescription.TabIndex = 6;
      this.lblDescription.Text = "Примечание:";
      this.lblDescription.TextAlign = ContentAlignment.MiddleRight;
      // 
      // tbPrimaryDocument
      // 
      this.tbPrimaryDocument.Location = new Point(165, 72);
      this.tbPrimaryDocument.Name = "tbPrimaryDocument";
      this.tbPrimaryDocument.Size = new Size(244, 20);
      this.tbPrimaryDocument.TabIndex = 3;
      // 
      // lblPrimaryDocument
      // 
      this.lblPrimaryDocument.Location = new Point(16, 70);
      this.lblPrimaryDocument.Name = "lblPrimaryDocument";
      this.lblPrimaryDocument.Size = new Size(143, 23);
      this.lblPrimaryDocument.TabIndex = 4;
      this.lblPrimaryDocument.Text = "Первичный документ:";
      this.lblPrimaryDocument.TextAlign = ContentAlignment.MiddleRight;
      // 
      // dtpPaymentDate
      // 
      this.dtpPaymentDate.Location = new Point(165, 46);
      this.dtpPaymentDate.Name = "dtpPaymentDate";
      this.dtpPaymentDate.Size = new Size(244, 20);
      this.dtpPaymentDate.TabIndex = 2;
      // 
      // lblPaymentDate
      // 
      this.lblPaymentDate.Location = new Point(16, 43);
      this.lblPaymentDate.Name = "lblPaymentDate";
      this.lblPaymentDate.Size = new Size(143, 23);
      this.lblPaymentDate.TabIndex = 2;
      this.lblPaymentDate.Text = "Дата платежа:";
      this.lblPaymentDate.TextAlign = ContentAlignment.MiddleRight;
      // 
      // tbPaymentNumber
      // 
      this.tbPaymentNumber.Enabled = false;
      this.tbPaymentNumber.Location = new Point(165, 20);
      this.tbPaymentNumber.Name = "tbPaymentNumber";
      this.tbPaymentNumber.Size = new Size(244, 20);
      this.tbPaymentNumber.TabIndex = 1;
      // 
      // lblPaymentNumber
      // 
      this.lblPaymentNumber.Location = new Point(16, 18);
      this.lblPaymentNumber.Name = "lblPaymentNumber";
      this.lblPaymentNumber.Size = new Size(143, 23);
      this.lblPaymentNumber.TabIndex = 0;
      this.lblPaymentNumber.Text = "Номер платежа:";
      this.lblPaymentNumber.TextAlign = ContentAlignment.MiddleRight;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnCancel.FlatStyle = FlatStyle.Flat;
      this.btnCancel.Location = new Point(247, 217);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(75, 23);
      this.btnCancel.TabIndex = 9;
      this.btnCancel.Text = "Отменить";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // btnCheck
      // 
      this.btnCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnCheck.FlatStyle = FlatStyle.Flat;
      this.btnCheck.Location = new Point(121, 217);
      this.btnCheck.Name = "btnCheck";
      this.btnCheck.Size = new Size(75, 23);
      this.btnCheck.TabIndex = 8;
      this.btnCheck.Text = "Выбрать";
      this.btnCheck.UseVisualStyleBackColor = true;
      this.btnCheck.Click += new EventHandler(this.btnSave_Click);
      // 
      // frmServicePaymentDialog
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(451, 271);
      this.ControlBox = false;
      this.Controls.Add(this.tlpServicePayment);
      this.Name = "frmServicePaymentDialog";
      this.Text = "Service Payment";
      this.tlpServicePayment.ResumeLayout(false);
      this.pnlServicePayment.ResumeLayout(false);
      this.pnlBackground.ResumeLayout(false);
      this.gbPayCash.ResumeLayout(false);
      this.gbPayCash.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion Windows Form Designer generated code
  }
}
