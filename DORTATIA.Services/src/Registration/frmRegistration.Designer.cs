namespace DORTATIA.Services.Registration
{
    partial class frmRegistration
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
            this.pnlRegistration = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.gbRegistration = new System.Windows.Forms.GroupBox();
            this.lblState = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlRegistration.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.gbRegistration.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRegistration
            // 
            this.pnlRegistration.BackColor = System.Drawing.Color.White;
            this.pnlRegistration.Controls.Add(this.pnlBackground);
            this.pnlRegistration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRegistration.Location = new System.Drawing.Point(0, 0);
            this.pnlRegistration.Name = "pnlRegistration";
            this.pnlRegistration.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRegistration.Size = new System.Drawing.Size(451, 169);
            this.pnlRegistration.TabIndex = 0;
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.White;
            this.pnlBackground.Controls.Add(this.gbRegistration);
            this.pnlBackground.Controls.Add(this.btnRegister);
            this.pnlBackground.Controls.Add(this.btnClose);
            this.pnlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackground.Location = new System.Drawing.Point(4, 4);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(443, 161);
            this.pnlBackground.TabIndex = 0;
            // 
            // gbRegistration
            // 
            this.gbRegistration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRegistration.Controls.Add(this.lblState);
            this.gbRegistration.Controls.Add(this.lblKey);
            this.gbRegistration.Controls.Add(this.tbKey);
            this.gbRegistration.Location = new System.Drawing.Point(4, 4);
            this.gbRegistration.Name = "gbRegistration";
            this.gbRegistration.Size = new System.Drawing.Size(435, 114);
            this.gbRegistration.TabIndex = 0;
            this.gbRegistration.TabStop = false;
            this.gbRegistration.Text = "Регистрация";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(16, 24);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(403, 40);
            this.lblState.TabIndex = 0;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(16, 74);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(120, 23);
            this.lblKey.TabIndex = 1;
            this.lblKey.Text = "Ключ регистрации:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(142, 76);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(277, 20);
            this.tbKey.TabIndex = 2;
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Location = new System.Drawing.Point(223, 128);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(120, 23);
            this.btnRegister.TabIndex = 1;
            this.btnRegister.Text = "Зарегистрировать";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(349, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmRegistration
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(451, 169);
            this.ControlBox = false;
            this.Controls.Add(this.pnlRegistration);
            this.Name = "frmRegistration";
            this.ShowInTaskbar = false;
            this.Text = "Регистрация";
            this.pnlRegistration.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.gbRegistration.ResumeLayout(false);
            this.gbRegistration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlRegistration;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.GroupBox gbRegistration;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnClose;
    }
}
