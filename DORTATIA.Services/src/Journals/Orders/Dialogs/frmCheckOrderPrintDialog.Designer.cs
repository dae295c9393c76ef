namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    partial class frmCheckOrderPrintDialog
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
            this.tlpCheckOrderPrint = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCheckOrderPrint = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbCheckOrderPrint = new System.Windows.Forms.GroupBox();
            this.cbAct2 = new System.Windows.Forms.CheckBox();
            this.cbAct = new System.Windows.Forms.CheckBox();
            this.cbInvoice = new System.Windows.Forms.CheckBox();
            this.cbBill = new System.Windows.Forms.CheckBox();
            this.cbWorkOrder = new System.Windows.Forms.CheckBox();
            this.cbOrder = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.tlpCheckOrderPrint.SuspendLayout();
            this.pnlCheckOrderPrint.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbCheckOrderPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCheckOrderPrint
            // 
            this.tlpCheckOrderPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCheckOrderPrint.AutoSize = true;
            this.tlpCheckOrderPrint.BackColor = System.Drawing.Color.Transparent;
            this.tlpCheckOrderPrint.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpCheckOrderPrint.ColumnCount = 1;
            this.tlpCheckOrderPrint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckOrderPrint.Controls.Add(this.pnlCheckOrderPrint, 0, 0);
            this.tlpCheckOrderPrint.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCheckOrderPrint.Location = new System.Drawing.Point(-1, -1);
            this.tlpCheckOrderPrint.Name = "tlpCheckOrderPrint";
            this.tlpCheckOrderPrint.RowCount = 1;
            this.tlpCheckOrderPrint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheckOrderPrint.Size = new System.Drawing.Size(453, 170);
            this.tlpCheckOrderPrint.TabIndex = 2;
            // 
            // pnlCheckOrderPrint
            // 
            this.pnlCheckOrderPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCheckOrderPrint.BackColor = System.Drawing.Color.White;
            this.pnlCheckOrderPrint.Controls.Add(this.pnlBackground);
            this.pnlCheckOrderPrint.Location = new System.Drawing.Point(4, 4);
            this.pnlCheckOrderPrint.Name = "pnlCheckOrderPrint";
            this.pnlCheckOrderPrint.Size = new System.Drawing.Size(445, 162);
            this.pnlCheckOrderPrint.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.gbCheckOrderPrint);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnCheck);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(437, 154);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbCheckOrderPrint
            // 
            this.gbCheckOrderPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCheckOrderPrint.Controls.Add(this.cbAct2);
            this.gbCheckOrderPrint.Controls.Add(this.cbAct);
            this.gbCheckOrderPrint.Controls.Add(this.cbInvoice);
            this.gbCheckOrderPrint.Controls.Add(this.cbBill);
            this.gbCheckOrderPrint.Controls.Add(this.cbWorkOrder);
            this.gbCheckOrderPrint.Controls.Add(this.cbOrder);
            this.gbCheckOrderPrint.Location = new System.Drawing.Point(2, 2);
            this.gbCheckOrderPrint.Margin = new System.Windows.Forms.Padding(2);
            this.gbCheckOrderPrint.Name = "gbCheckOrderPrint";
            this.gbCheckOrderPrint.Padding = new System.Windows.Forms.Padding(2);
            this.gbCheckOrderPrint.Size = new System.Drawing.Size(431, 108);
            this.gbCheckOrderPrint.TabIndex = 11;
            this.gbCheckOrderPrint.TabStop = false;
            this.gbCheckOrderPrint.Text = "Распечатать";
            // 
            // cbAct2
            // 
            this.cbAct2.AutoSize = true;
            this.cbAct2.Location = new System.Drawing.Point(245, 69);
            this.cbAct2.Name = "cbAct2";
            this.cbAct2.Size = new System.Drawing.Size(53, 17);
            this.cbAct2.TabIndex = 6;
            this.cbAct2.Text = "Акт 2";
            this.cbAct2.UseVisualStyleBackColor = true;
            // 
            // cbAct
            // 
            this.cbAct.AutoSize = true;
            this.cbAct.Location = new System.Drawing.Point(245, 46);
            this.cbAct.Name = "cbAct";
            this.cbAct.Size = new System.Drawing.Size(44, 17);
            this.cbAct.TabIndex = 5;
            this.cbAct.Text = "Акт";
            this.cbAct.UseVisualStyleBackColor = true;
            // 
            // cbInvoice
            // 
            this.cbInvoice.AutoSize = true;
            this.cbInvoice.Location = new System.Drawing.Point(245, 23);
            this.cbInvoice.Name = "cbInvoice";
            this.cbInvoice.Size = new System.Drawing.Size(94, 17);
            this.cbInvoice.TabIndex = 4;
            this.cbInvoice.Text = "Счёт-фактура";
            this.cbInvoice.UseVisualStyleBackColor = true;
            // 
            // cbBill
            // 
            this.cbBill.AutoSize = true;
            this.cbBill.Location = new System.Drawing.Point(101, 69);
            this.cbBill.Name = "cbBill";
            this.cbBill.Size = new System.Drawing.Size(49, 17);
            this.cbBill.TabIndex = 3;
            this.cbBill.Text = "Счёт";
            this.cbBill.UseVisualStyleBackColor = true;
            // 
            // cbWorkOrder
            // 
            this.cbWorkOrder.AutoSize = true;
            this.cbWorkOrder.Location = new System.Drawing.Point(101, 46);
            this.cbWorkOrder.Name = "cbWorkOrder";
            this.cbWorkOrder.Size = new System.Drawing.Size(90, 17);
            this.cbWorkOrder.TabIndex = 2;
            this.cbWorkOrder.Text = "Заказ-наряд";
            this.cbWorkOrder.UseVisualStyleBackColor = true;
            // 
            // cbOrder
            // 
            this.cbOrder.AutoSize = true;
            this.cbOrder.Location = new System.Drawing.Point(101, 23);
            this.cbOrder.Name = "cbOrder";
            this.cbOrder.Size = new System.Drawing.Size(63, 17);
            this.cbOrder.TabIndex = 1;
            this.cbOrder.Text = "Заявка";
            this.cbOrder.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(247, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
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
            this.btnCheck.TabIndex = 7;
            this.btnCheck.Text = "Выбрать";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // frmCheckOrderPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 169);
            this.ControlBox = false;
            this.Controls.Add(this.tlpCheckOrderPrint);
            this.Name = "frmCheckOrderPrintDialog";
            this.Text = "Check Order Print";
            this.tlpCheckOrderPrint.ResumeLayout(false);
            this.pnlCheckOrderPrint.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbCheckOrderPrint.ResumeLayout(false);
            this.gbCheckOrderPrint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCheckOrderPrint;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Panel pnlCheckOrderPrint;
        private System.Windows.Forms.GroupBox gbCheckOrderPrint;
        private System.Windows.Forms.CheckBox cbAct2;
        private System.Windows.Forms.CheckBox cbAct;
        private System.Windows.Forms.CheckBox cbInvoice;
        private System.Windows.Forms.CheckBox cbBill;
        private System.Windows.Forms.CheckBox cbWorkOrder;
        private System.Windows.Forms.CheckBox cbOrder;
    }
}
