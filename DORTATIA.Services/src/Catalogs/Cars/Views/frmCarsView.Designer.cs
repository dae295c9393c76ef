namespace DORTATIA.Services.Catalogs.Cars.Views
{
    partial class frmCarsView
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
            this.components = new System.ComponentModel.Container();
            this.tlpCars = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCars = new System.Windows.Forms.Panel();
            this.gbCars = new System.Windows.Forms.GroupBox();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbSearchValue = new System.Windows.Forms.TextBox();
            this.cbSearchItems = new System.Windows.Forms.ComboBox();
            this.lvCars = new System.Windows.Forms.ListView();
            this.chGovNumber = new System.Windows.Forms.ColumnHeader();
            this.chBrand = new System.Windows.Forms.ColumnHeader();
            this.chColor = new System.Windows.Forms.ColumnHeader();
            this.chVINNumber = new System.Windows.Forms.ColumnHeader();
            this.chEngineNumber = new System.Windows.Forms.ColumnHeader();
            this.chCarOwner = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpCars.SuspendLayout();
            this.pnlCars.SuspendLayout();
            this.gbCars.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCars
            // 
            this.tlpCars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCars.AutoSize = true;
            this.tlpCars.BackColor = System.Drawing.Color.Transparent;
            this.tlpCars.ColumnCount = 1;
            this.tlpCars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCars.Controls.Add(this.pnlCars, 0, 0);
            this.tlpCars.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCars.Location = new System.Drawing.Point(0, 0);
            this.tlpCars.Name = "tlpCars";
            this.tlpCars.RowCount = 1;
            this.tlpCars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCars.Size = new System.Drawing.Size(758, 412);
            this.tlpCars.TabIndex = 2;
            // 
            // pnlCars
            // 
            this.pnlCars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCars.BackColor = System.Drawing.Color.White;
            this.pnlCars.Controls.Add(this.gbCars);
            this.pnlCars.Location = new System.Drawing.Point(3, 3);
            this.pnlCars.Name = "pnlCars";
            this.pnlCars.Size = new System.Drawing.Size(752, 406);
            this.pnlCars.TabIndex = 0;
            // 
            // gbCars
            // 
            this.gbCars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCars.Controls.Add(this.gbSearch);
            this.gbCars.Controls.Add(this.lvCars);
            this.gbCars.Location = new System.Drawing.Point(6, 6);
            this.gbCars.Margin = new System.Windows.Forms.Padding(2);
            this.gbCars.Name = "gbCars";
            this.gbCars.Padding = new System.Windows.Forms.Padding(2);
            this.gbCars.Size = new System.Drawing.Size(740, 393);
            this.gbCars.TabIndex = 2;
            this.gbCars.TabStop = false;
            this.gbCars.Text = "Автомобили";
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Controls.Add(this.tbSearchValue);
            this.gbSearch.Controls.Add(this.cbSearchItems);
            this.gbSearch.Location = new System.Drawing.Point(4, 17);
            this.gbSearch.Margin = new System.Windows.Forms.Padding(2);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Padding = new System.Windows.Forms.Padding(2);
            this.gbSearch.Size = new System.Drawing.Size(731, 49);
            this.gbSearch.TabIndex = 1;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Поиск";
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(370, 17);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 22);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Поиск";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // tbSearchValue
            // 
            this.tbSearchValue.Location = new System.Drawing.Point(146, 19);
            this.tbSearchValue.Margin = new System.Windows.Forms.Padding(2);
            this.tbSearchValue.Name = "tbSearchValue";
            this.tbSearchValue.Size = new System.Drawing.Size(206, 20);
            this.tbSearchValue.TabIndex = 2;
            // 
            // cbSearchItems
            // 
            this.cbSearchItems.FormattingEnabled = true;
            this.cbSearchItems.Items.AddRange(new object[] {
            " ",
            "Гос. номер",
            "Марка",
            "Владелец"});
            this.cbSearchItems.Location = new System.Drawing.Point(8, 19);
            this.cbSearchItems.Margin = new System.Windows.Forms.Padding(2);
            this.cbSearchItems.Name = "cbSearchItems";
            this.cbSearchItems.Size = new System.Drawing.Size(126, 21);
            this.cbSearchItems.TabIndex = 1;
            // 
            // lvCars
            // 
            this.lvCars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCars.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGovNumber,
            this.chBrand,
            this.chColor,
            this.chVINNumber,
            this.chEngineNumber,
            this.chCarOwner});
            this.lvCars.ContextMenuStrip = this.contextMenuStrip1;
            this.lvCars.FullRowSelect = true;
            this.lvCars.Location = new System.Drawing.Point(4, 72);
            this.lvCars.MultiSelect = false;
            this.lvCars.Name = "lvCars";
            this.lvCars.Size = new System.Drawing.Size(732, 317);
            this.lvCars.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvCars.TabIndex = 0;
            this.lvCars.UseCompatibleStateImageBehavior = false;
            this.lvCars.View = System.Windows.Forms.View.Details;
            this.lvCars.DoubleClick += new System.EventHandler(this.LvCars_DoubleClick);
            // 
            // chGovNumber
            // 
            this.chGovNumber.Text = "Гос. номер";
            // 
            // chBrand
            // 
            this.chBrand.Text = "Марка";
            // 
            // chColor
            // 
            this.chColor.Text = "Цвет";
            // 
            // chVINNumber
            // 
            this.chVINNumber.Text = "VIN";
            // 
            // chEngineNumber
            // 
            this.chEngineNumber.Text = "Номер двигателя";
            // 
            // chCarOwner
            // 
            this.chCarOwner.Text = "Владелец";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiRemove});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 70);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(128, 22);
            this.tsmiAdd.Text = "Добавить";
            this.tsmiAdd.Click += new System.EventHandler(this.TsmiAdd_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(128, 22);
            this.tsmiEdit.Text = "Изменить";
            this.tsmiEdit.Click += new System.EventHandler(this.TsmiEdit_Click);
            // 
            // tsmiRemove
            // 
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Size = new System.Drawing.Size(128, 22);
            this.tsmiRemove.Text = "Удалить";
            this.tsmiRemove.Click += new System.EventHandler(this.TsmiRemove_Click);
            // 
            // frmCarsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(758, 412);
            this.Controls.Add(this.tlpCars);
            this.Name = "frmCarsView";
            this.Text = "frmCarsView";
            this.tlpCars.ResumeLayout(false);
            this.pnlCars.ResumeLayout(false);
            this.gbCars.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCars;
        private System.Windows.Forms.Panel pnlCars;
        private System.Windows.Forms.ListView lvCars;
        private System.Windows.Forms.ColumnHeader chGovNumber;
        private System.Windows.Forms.ColumnHeader chBrand;
        private System.Windows.Forms.ColumnHeader chColor;
        private System.Windows.Forms.ColumnHeader chEngineNumber;
        private System.Windows.Forms.ColumnHeader chVINNumber;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox tbSearchValue;
        private System.Windows.Forms.ComboBox cbSearchItems;
        private System.Windows.Forms.GroupBox gbCars;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ColumnHeader chCarOwner;
    }
}
