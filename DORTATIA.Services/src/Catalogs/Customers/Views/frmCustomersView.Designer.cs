namespace DORTATIA.Services.Catalogs.Customers.Views
{
    partial class frmCustomersView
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpCustomers = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCustomers = new System.Windows.Forms.Panel();
            this.gbCustomers = new System.Windows.Forms.GroupBox();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbSearchValue = new System.Windows.Forms.TextBox();
            this.cbSearchItems = new System.Windows.Forms.ComboBox();
            this.lvCustomers = new System.Windows.Forms.ListView();
            this.chFullName = new System.Windows.Forms.ColumnHeader();
            this.chAddress = new System.Windows.Forms.ColumnHeader();
            this.chPhone = new System.Windows.Forms.ColumnHeader();
            this.chFax = new System.Windows.Forms.ColumnHeader();
            this.chINN = new System.Windows.Forms.ColumnHeader();
            this.chContact = new System.Windows.Forms.ColumnHeader();
            this.chDebt = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpCustomers.SuspendLayout();
            this.pnlCustomers.SuspendLayout();
            this.gbCustomers.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCustomers
            // 
            this.tlpCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCustomers.AutoSize = true;
            this.tlpCustomers.BackColor = System.Drawing.Color.Transparent;
            this.tlpCustomers.ColumnCount = 1;
            this.tlpCustomers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCustomers.Controls.Add(this.pnlCustomers, 0, 0);
            this.tlpCustomers.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCustomers.Location = new System.Drawing.Point(0, 0);
            this.tlpCustomers.Name = "tlpCustomers";
            this.tlpCustomers.RowCount = 1;
            this.tlpCustomers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCustomers.Size = new System.Drawing.Size(630, 422);
            this.tlpCustomers.TabIndex = 2;
            // 
            // pnlCustomers
            // 
            this.pnlCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCustomers.BackColor = System.Drawing.Color.White;
            this.pnlCustomers.Controls.Add(this.gbCustomers);
            this.pnlCustomers.Location = new System.Drawing.Point(3, 3);
            this.pnlCustomers.Name = "pnlCustomers";
            this.pnlCustomers.Size = new System.Drawing.Size(624, 416);
            this.pnlCustomers.TabIndex = 0;
            // 
            // gbCustomers
            // 
            this.gbCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCustomers.Controls.Add(this.gbSearch);
            this.gbCustomers.Controls.Add(this.lvCustomers);
            this.gbCustomers.Location = new System.Drawing.Point(6, 6);
            this.gbCustomers.Margin = new System.Windows.Forms.Padding(2);
            this.gbCustomers.Name = "gbCustomers";
            this.gbCustomers.Padding = new System.Windows.Forms.Padding(2);
            this.gbCustomers.Size = new System.Drawing.Size(612, 403);
            this.gbCustomers.TabIndex = 2;
            this.gbCustomers.TabStop = false;
            this.gbCustomers.Text = "Клиенты";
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
            this.gbSearch.Size = new System.Drawing.Size(603, 49);
            this.gbSearch.TabIndex = 1;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Поиск";
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(453, 17);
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
            this.tbSearchValue.Size = new System.Drawing.Size(290, 20);
            this.tbSearchValue.TabIndex = 2;
            // 
            // cbSearchItems
            // 
            this.cbSearchItems.FormattingEnabled = true;
            this.cbSearchItems.Items.AddRange(new object[] {
            " ",
            "Имя",
            "ИНН",
            "Гос. номер авто",
            "Должники"});
            this.cbSearchItems.Location = new System.Drawing.Point(8, 19);
            this.cbSearchItems.Margin = new System.Windows.Forms.Padding(2);
            this.cbSearchItems.Name = "cbSearchItems";
            this.cbSearchItems.Size = new System.Drawing.Size(126, 21);
            this.cbSearchItems.TabIndex = 1;
            // 
            // lvCustomers
            // 
            this.lvCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCustomers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFullName,
            this.chAddress,
            this.chPhone,
            this.chFax,
            this.chINN,
            this.chContact,
            this.chDebt});
            this.lvCustomers.ContextMenuStrip = this.contextMenuStrip1;
            this.lvCustomers.FullRowSelect = true;
            this.lvCustomers.Location = new System.Drawing.Point(4, 72);
            this.lvCustomers.MultiSelect = false;
            this.lvCustomers.Name = "lvCustomers";
            this.lvCustomers.Size = new System.Drawing.Size(603, 328);
            this.lvCustomers.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvCustomers.TabIndex = 0;
            this.lvCustomers.UseCompatibleStateImageBehavior = false;
            this.lvCustomers.View = System.Windows.Forms.View.Details;
            this.lvCustomers.DoubleClick += new System.EventHandler(this.LvCustomers_DoubleClick);
            // 
            // chFullName
            // 
            this.chFullName.Text = "Имя";
            // 
            // chAddress
            // 
            this.chAddress.Text = "Адрес";
            this.chAddress.Width = 58;
            // 
            // chPhone
            // 
            this.chPhone.Text = "Телефон";
            this.chPhone.Width = 83;
            // 
            // chFax
            // 
            this.chFax.Text = "Факс";
            // 
            // chINN
            // 
            this.chINN.Text = "ИНН/КПП";
            this.chINN.Width = 82;
            // 
            // chContact
            // 
            this.chContact.Text = "Контакт";
            this.chContact.Width = 75;
            // 
            // chDebt
            // 
            this.chDebt.Text = "Задолженность";
            this.chDebt.Width = 127;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiRemove,
            this.tsmiReport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 92);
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
            // tsmiReport
            // 
            this.tsmiReport.Name = "tsmiReport";
            this.tsmiReport.Size = new System.Drawing.Size(128, 22);
            this.tsmiReport.Text = "Отчёт";
            this.tsmiReport.Click += new System.EventHandler(this.TsmiReport_Click);
            // 
            // frmCustomersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 422);
            this.Controls.Add(this.tlpCustomers);
            this.Name = "frmCustomersView";
            this.Text = "frmCustomersView";
            this.tlpCustomers.ResumeLayout(false);
            this.pnlCustomers.ResumeLayout(false);
            this.gbCustomers.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCustomers;
        private System.Windows.Forms.Panel pnlCustomers;
        private System.Windows.Forms.ListView lvCustomers;
        private System.Windows.Forms.ColumnHeader chFullName;
        private System.Windows.Forms.ColumnHeader chAddress;
        private System.Windows.Forms.ColumnHeader chPhone;
        private System.Windows.Forms.ColumnHeader chINN;
        private System.Windows.Forms.ColumnHeader chFax;
        private System.Windows.Forms.ColumnHeader chContact;
        private System.Windows.Forms.ColumnHeader chDebt;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox tbSearchValue;
        private System.Windows.Forms.ComboBox cbSearchItems;
        private System.Windows.Forms.GroupBox gbCustomers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiReport;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
    }
}
