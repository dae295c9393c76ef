namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    partial class frmOrderStartEndDateTimeDialog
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
            this.tlpOrderStartEndDateTime = new System.Windows.Forms.TableLayoutPanel();
            this.pnlOrderStartEndDateTime = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbOrderStartEndDateTime = new System.Windows.Forms.GroupBox();
            this.dtpOrderStartEndDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblOrderStartEndDateTime = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.tlpOrderStartEndDateTime.SuspendLayout();
            this.pnlOrderStartEndDateTime.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbOrderStartEndDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpOrderStartEndDateTime
            // 
            this.tlpOrderStartEndDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpOrderStartEndDateTime.AutoSize = true;
            this.tlpOrderStartEndDateTime.BackColor = System.Drawing.Color.Transparent;
            this.tlpOrderStartEndDateTime.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpOrderStartEndDateTime.ColumnCount = 1;
            this.tlpOrderStartEndDateTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderStartEndDateTime.Controls.Add(this.pnlOrderStartEndDateTime, 0, 0);
            this.tlpOrderStartEndDateTime.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpOrderStartEndDateTime.Location = new System.Drawing.Point(-1, -1);
            this.tlpOrderStartEndDateTime.Name = "tlpOrderStartEndDateTime";
            this.tlpOrderStartEndDateTime.RowCount = 1;
            this.tlpOrderStartEndDateTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrderStartEndDateTime.Size = new System.Drawing.Size(453, 170);
            this.tlpOrderStartEndDateTime.TabIndex = 2;
            // 
            // pnlOrderStartEndDateTime
            // 
            this.pnlOrderStartEndDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOrderStartEndDateTime.BackColor = System.Drawing.Color.White;
            this.pnlOrderStartEndDateTime.Controls.Add(this.pnlBackground);
            this.pnlOrderStartEndDateTime.Location = new System.Drawing.Point(4, 4);
            this.pnlOrderStartEndDateTime.Name = "pnlOrderStartEndDateTime";
            this.pnlOrderStartEndDateTime.Size = new System.Drawing.Size(445, 162);
            this.pnlOrderStartEndDateTime.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBackground.Controls.Add(this.gbOrderStartEndDateTime);
            this.pnlBackground.Controls.Add(this.btnCancel);
            this.pnlBackground.Controls.Add(this.btnCheck);
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(437, 154);
            this.pnlBackground.TabIndex = 5;
            // 
            // gbOrderStartEndDateTime
            // 
            this.gbOrderStartEndDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrderStartEndDateTime.Controls.Add(this.dtpOrderStartEndDateTime);
            this.gbOrderStartEndDateTime.Controls.Add(this.lblOrderStartEndDateTime);
            this.gbOrderStartEndDateTime.Location = new System.Drawing.Point(2, 2);
            this.gbOrderStartEndDateTime.Margin = new System.Windows.Forms.Padding(2);
            this.gbOrderStartEndDateTime.Name = "gbOrderStartEndDateTime";
            this.gbOrderStartEndDateTime.Padding = new System.Windows.Forms.Padding(2);
            this.gbOrderStartEndDateTime.Size = new System.Drawing.Size(431, 108);
            this.gbOrderStartEndDateTime.TabIndex = 11;
            this.gbOrderStartEndDateTime.TabStop = false;
            this.gbOrderStartEndDateTime.Text = "Дата начала выполнения заказа";
            // 
            // dtpOrderStartEndDateTime
            // 
            this.dtpOrderStartEndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpOrderStartEndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrderStartEndDateTime.Location = new System.Drawing.Point(165, 46);
            this.dtpOrderStartEndDateTime.Name = "dtpOrderStartEndDateTime";
            this.dtpOrderStartEndDateTime.Size = new System.Drawing.Size(244, 20);
            this.dtpOrderStartEndDateTime.TabIndex = 1;
            // 
            // lblOrderStartEndDateTime
            // 
            this.lblOrderStartEndDateTime.Location = new System.Drawing.Point(16, 43);
            this.lblOrderStartEndDateTime.Name = "lblOrderStartEndDateTime";
            this.lblOrderStartEndDateTime.Size = new System.Drawing.Size(143, 23);
            this.lblOrderStartEndDateTime.TabIndex = 2;
            this.lblOrderStartEndDateTime.Text = "Дата и время:";
            this.lblOrderStartEndDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // frmOrderStartEndDateTimeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 169);
            this.ControlBox = false;
            this.Controls.Add(this.tlpOrderStartEndDateTime);
            this.Name = "frmOrderStartEndDateTimeDialog";
            this.Text = "Order Start/End DateTime";
            this.tlpOrderStartEndDateTime.ResumeLayout(false);
            this.pnlOrderStartEndDateTime.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbOrderStartEndDateTime.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpOrderStartEndDateTime;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Panel pnlOrderStartEndDateTime;
        private System.Windows.Forms.GroupBox gbOrderStartEndDateTime;
        private System.Windows.Forms.DateTimePicker dtpOrderStartEndDateTime;
        private System.Windows.Forms.Label lblOrderStartEndDateTime;
    }
}
