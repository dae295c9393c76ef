#pragma warning disable CA1707, CS1591
namespace DORTATIA.App.Views
{
    partial class frmThemeOrbStyleView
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

        #region Windows Form Designer

        private void InitializeComponent()
        {
            this.tlpThemeOrbStyle = new System.Windows.Forms.TableLayoutPanel();
            this.pnlThemeOrbStyle = new System.Windows.Forms.Panel();
            this.gbThemeOrbStyle = new System.Windows.Forms.GroupBox();
            this.cbThemeColor = new System.Windows.Forms.ComboBox();
            this.lblThemeColor = new System.Windows.Forms.Label();
            this.cbOrbStyle = new System.Windows.Forms.ComboBox();
            this.lblOrbStyle = new System.Windows.Forms.Label();
            this.tlpThemeOrbStyle.SuspendLayout();
            this.pnlThemeOrbStyle.SuspendLayout();
            this.gbThemeOrbStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpThemeOrbStyle
            // 
            this.tlpThemeOrbStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpThemeOrbStyle.AutoSize = true;
            this.tlpThemeOrbStyle.BackColor = System.Drawing.Color.Transparent;
            this.tlpThemeOrbStyle.ColumnCount = 1;
            this.tlpThemeOrbStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpThemeOrbStyle.Controls.Add(this.pnlThemeOrbStyle, 0, 0);
            this.tlpThemeOrbStyle.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpThemeOrbStyle.Location = new System.Drawing.Point(0, 0);
            this.tlpThemeOrbStyle.Name = "tlpThemeOrbStyle";
            this.tlpThemeOrbStyle.RowCount = 1;
            this.tlpThemeOrbStyle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpThemeOrbStyle.Size = new System.Drawing.Size(440, 124);
            this.tlpThemeOrbStyle.TabIndex = 2;
            // 
            // pnlThemeOrbStyle
            // 
            this.pnlThemeOrbStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlThemeOrbStyle.BackColor = System.Drawing.Color.White;
            this.pnlThemeOrbStyle.Controls.Add(this.gbThemeOrbStyle);
            this.pnlThemeOrbStyle.Location = new System.Drawing.Point(3, 3);
            this.pnlThemeOrbStyle.Name = "pnlThemeOrbStyle";
            this.pnlThemeOrbStyle.Size = new System.Drawing.Size(434, 118);
            this.pnlThemeOrbStyle.TabIndex = 0;
            // 
            // gbThemeOrbStyle
            // 
            this.gbThemeOrbStyle.Controls.Add(this.cbThemeColor);
            this.gbThemeOrbStyle.Controls.Add(this.lblThemeColor);
            this.gbThemeOrbStyle.Controls.Add(this.cbOrbStyle);
            this.gbThemeOrbStyle.Controls.Add(this.lblOrbStyle);
            this.gbThemeOrbStyle.Location = new System.Drawing.Point(3, 3);
            this.gbThemeOrbStyle.Name = "gbThemeOrbStyle";
            this.gbThemeOrbStyle.Size = new System.Drawing.Size(424, 111);
            this.gbThemeOrbStyle.TabIndex = 6;
            this.gbThemeOrbStyle.TabStop = false;
            this.gbThemeOrbStyle.Text = "Выбор темы и цветовой гаммы";
            // 
            // cbThemeColor
            // 
            this.cbThemeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThemeColor.FormattingEnabled = true;
            this.cbThemeColor.Location = new System.Drawing.Point(186, 60);
            this.cbThemeColor.Margin = new System.Windows.Forms.Padding(2);
            this.cbThemeColor.Name = "cbThemeColor";
            this.cbThemeColor.Size = new System.Drawing.Size(134, 21);
            this.cbThemeColor.TabIndex = 23;
            // 
            // lblThemeColor
            // 
            this.lblThemeColor.BackColor = System.Drawing.Color.White;
            this.lblThemeColor.Location = new System.Drawing.Point(6, 63);
            this.lblThemeColor.Name = "lblThemeColor";
            this.lblThemeColor.Size = new System.Drawing.Size(175, 17);
            this.lblThemeColor.TabIndex = 22;
            this.lblThemeColor.Text = "Цветовая гамма:";
            this.lblThemeColor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblThemeColor.UseCompatibleTextRendering = true;
            // 
            // cbOrbStyle
            // 
            this.cbOrbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrbStyle.FormattingEnabled = true;
            this.cbOrbStyle.Location = new System.Drawing.Point(186, 36);
            this.cbOrbStyle.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrbStyle.Name = "cbOrbStyle";
            this.cbOrbStyle.Size = new System.Drawing.Size(134, 21);
            this.cbOrbStyle.TabIndex = 21;
            // 
            // lblOrbStyle
            // 
            this.lblOrbStyle.BackColor = System.Drawing.Color.White;
            this.lblOrbStyle.Location = new System.Drawing.Point(6, 38);
            this.lblOrbStyle.Name = "lblOrbStyle";
            this.lblOrbStyle.Size = new System.Drawing.Size(175, 17);
            this.lblOrbStyle.TabIndex = 20;
            this.lblOrbStyle.Text = "Стиль оформления:";
            this.lblOrbStyle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOrbStyle.UseCompatibleTextRendering = true;
            // 
            // frmThemeOrbStyleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 124);
            this.Controls.Add(this.tlpThemeOrbStyle);
            this.Name = "frmThemeOrbStyleView";
            this.Text = "frmThemeOrbStyleView";
            this.tlpThemeOrbStyle.ResumeLayout(false);
            this.pnlThemeOrbStyle.ResumeLayout(false);
            this.gbThemeOrbStyle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpThemeOrbStyle;
        private System.Windows.Forms.Panel pnlThemeOrbStyle;
        private System.Windows.Forms.GroupBox gbThemeOrbStyle;
        private System.Windows.Forms.Label lblOrbStyle;
        private System.Windows.Forms.ComboBox cbOrbStyle;
        private System.Windows.Forms.ComboBox cbThemeColor;
        private System.Windows.Forms.Label lblThemeColor;
    }
}
#pragma warning restore CA1707, CS1591
