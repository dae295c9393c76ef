namespace DORTATIA.Services.Journals.Salaries.Dialogs
{
    partial class frmEditToPayAmountDialog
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
            this.tlpEditToPayAmount = new System.Windows.Forms.TableLayoutPanel();
            this.pnlEditToPayAmount = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbEditToPayAmount = new System.Windows.Forms.GroupBox();
            this.tbAmount = new System.Windows.Forms.TextBox();
            this.lblEditToPayAmount = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.tlpEditToPayAmount.SuspendLayout();
            this.pnlEditToPayAmount.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbEditToPayAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpEditToPayAmount
            // 
            this.tlpEditToPayAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEditToPayAmount.AutoSize = true;
            this.tlpEditToPayAmount.BackColor = System.Drawing.Color.Transparent;
            this.tlpEditToPayAmount.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpEditToPayAmount.ColumnCount = 1;
            this.tlpEditToPayAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEditToPayAmount.Controls.Add(this.pnlEditToPayAmount, 0, 0);
            this.tlpEditToPayAmount.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpEditToPayAmount.Location = new System.Drawing.Point(-1, -1);
            this.tlpEditToPayAmount.Name = "tlpEditToPayAmount";
            this.tlpEditToPayAmount.RowCount = 1;
            this.tlpEditToPayAmount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEditToPayAmount.Size = new System.Drawing.Size(453, 170);
            this.tlpEditToPayAmount.TabIndex = 2;
            // 
            // pnlEditToPayAmount
            // 
            this.pnlEditToPayAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEditToPayAmount.BackColor = System.Drawing.Color.White;
            this.pnlEditToPayAmount.Controls.Add(this.pnlBackground);
            this.pnlEditToPayAmount.Location = new System.Drawing.Point(4, 4);
            this.pnlEditToPayAmount.Name = "pnlEditToPayAmount";
            this.pnlEditToPayAmount.Size = new System.Drawing.Size(445, 162);
            this.pnlEditToPayAmount.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.gbEditToPayAmount);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnCheck);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(437, 154);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbEditToPayAmount
            // 
            this.gbEditToPayAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEditToPayAmount.Controls.Add(this.tbAmount);
            this.gbEditToPayAmount.Controls.Add(this.lblEditToPayAmount);
            this.gbEditToPayAmount.Location = new System.Drawing.Point(2, 2);
            this.gbEditToPayAmount.Margin = new System.Windows.Forms.Padding(2);
            this.gbEditToPayAmount.Name = "gbEditToPayAmount";
            this.gbEditToPayAmount.Padding = new System.Windows.Forms.Padding(2);
            this.gbEditToPayAmount.Size = new System.Drawing.Size(431, 108);
            this.gbEditToPayAmount.TabIndex = 11;
            this.gbEditToPayAmount.TabStop = false;
            this.gbEditToPayAmount.Text = "Изменить сумму выплаты сотруднику";
            // 
            // tbAmount
            // 
            this.tbAmount.Location = new System.Drawing.Point(165, 45);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new System.Drawing.Size(180, 20);
            this.tbAmount.TabIndex = 1;
            this.tbAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbAmount_KeyPress);
            // 
            // lblEditToPayAmount
            // 
            this.lblEditToPayAmount.Location = new System.Drawing.Point(16, 43);
            this.lblEditToPayAmount.Name = "lblEditToPayAmount";
            this.lblEditToPayAmount.Size = new System.Drawing.Size(143, 23);
            this.lblEditToPayAmount.TabIndex = 2;
            this.lblEditToPayAmount.Text = "Выплатить:";
            this.lblEditToPayAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(247, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheck.Location = new System.Drawing.Point(121, 115);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "Выбрать";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmEditToPayAmountDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 169);
            this.ControlBox = false;
            this.Controls.Add(this.tlpEditToPayAmount);
            this.Name = "frmEditToPayAmountDialog";
            this.Text = "Order Start/End DateTime";
            this.tlpEditToPayAmount.ResumeLayout(false);
            this.pnlEditToPayAmount.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbEditToPayAmount.ResumeLayout(false);
            this.gbEditToPayAmount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpEditToPayAmount;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Panel pnlEditToPayAmount;
        private System.Windows.Forms.GroupBox gbEditToPayAmount;
        private System.Windows.Forms.Label lblEditToPayAmount;
        private System.Windows.Forms.TextBox tbAmount;
    }
}
