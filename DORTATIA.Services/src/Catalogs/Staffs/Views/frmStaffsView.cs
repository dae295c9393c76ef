/*
 * Lists the staff records that are not marked deleted and lets the user add, edit or soft-delete
 * them. Init stores the core, builds a permission service and fills the list. InitOperationButtons
 * then places a button for each permitted operation on a host panel and enables the matching
 * context-menu items. Buttons, menu items and double-click all go through AddStaff, EditStaff or
 * RemoveStaff, which open the add/edit dialog or set the DELETED flag, then clear and reload the
 * whole list. Init must run before any other call, because every later step uses _core and
 * _permissionService.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Catalogs.Staffs.Dialogs;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.Properties;

namespace DORTATIA.Services.Catalogs.Staffs.Views
{
    public partial class frmStaffsView : Form, IView
    {
        ICore _core;
        /// <summary>
        /// Handed to each opened dialog as its FormBackColor; the setter below only stores it and
        /// does not repaint this form.
        /// </summary>
        Color _backColor;
        IPermissionService _permissionService;

        public Color FormBackColor { get => _backColor; set => _backColor = value; }

        public event UIEventHandler UIEvent;

        #region << Init >>

        public frmStaffsView()
        {
            InitializeComponent();
        }

        public void Init(ICore core)
        {
            _core = core;
            // The same permission service is queried again in InitOperationButtons and on every
            // double-click.
            _permissionService = new OperationService.PermissionService(_core);
            LoadItems();
        }

        #endregion

        #region Init operation buttons

        /// <summary>
        /// Buttons go into column 1 of operationPanel, starting at row 1, and i advances only when
        /// a button is added. For example, with Add denied and Edit and Remove allowed, Edit lands
        /// in row 1 and Remove in row 2, leaving no empty row.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            int i = 1;
            Button button;

            if (_permissionService.Validate(PermissionTypes.Add))
            {
                button = new Button
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Properties.Resources.iconfinder___Plus_1904677,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Add",
                    Size = new Size(100, 60),
                    Text = "Добавить",
                    TextAlign = ContentAlignment.BottomCenter
                };

                button.Click += new EventHandler(this.BtnAdd_Click);
                operationPanel.Controls.Add(button, 1, i);
                i++;
            }

            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                button = new Button
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Menu_1904665,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Edit",
                    Size = new Size(100, 60),
                    Text = "Редактировать",
                    TextAlign = ContentAlignment.BottomCenter
                };

                button.Click += new EventHandler(this.BtnEdit_Click);
                operationPanel.Controls.Add(button, 1, i);
                i++;
            }

            if (_permissionService.Validate(PermissionTypes.Remove))
            {
                button = new Button
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Minus_1904666,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Remove",
                    Size = new Size(100, 60),
                    Text = "Удалить",
                    TextAlign = ContentAlignment.BottomCenter
                };

                button.Click += new EventHandler(this.BtnRemove_Click);
                operationPanel.Controls.Add(button, 1, i);
                i++;
            }

            // Menu items are disabled rather than removed, so the context menu always shows all
            // three entries.
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.Add);
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.Edit);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.Remove);
        }

        #endregion

        #region Operations

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddStaff();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            EditStaff();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            RemoveStaff();
        }

        /// <summary>
        /// Edit and remove both cast the selected row's Tag to Staff, so an empty selection returns
        /// false after a message, while a row without a Tag throws. MultiSelect is off, so index 0
        /// is the only selected row.
        /// </summary>
        private bool CheckSelectedItem()
        {
            if (lvStaffs.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите сотрудника из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (lvStaffs.SelectedItems[0].Tag == null)
            {
                throw new ArgumentException(@"There are no Tag in the selected item of the Staffs list view!");
            }

            return true;
        }

        private void AddStaff()
        {
            try
            {
                if (OpenDialog(_core, typeof(frmAddEditStaffDialog), pnlStaffs, false) == DialogResult.OK)
                {
                    // The list is reloaded only when the dialog returns OK. It is cleared first
                    // because LoadItems appends rows and would otherwise duplicate them.
                    lvStaffs.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void EditStaff()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                // OpenDialog reads the selected row's Tag for edit mode, so the selection check
                // above must come first.
                if (OpenDialog(_core, typeof(frmAddEditStaffDialog), pnlStaffs, true) == DialogResult.OK)
                {
                    lvStaffs.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void RemoveStaff()
        {
            try
            {
                if (!CheckSelectedItem())
                {
                    return;
                }

                var staff = (Staff)lvStaffs.SelectedItems[0].Tag;

                if (MessageBox.Show($"Вы уверены, что хотите удалить сотрудника '{staff.FullName}'?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // This is a soft delete: the row stays in the table with DELETED set to 1, and the
                // DELETED = 0 condition in LoadItems hides it. The record is matched by staff.ID.
                using (DataLayer.Interfaces.IQueryManager<Staff> qmQuery = new QueryManager<Staff>(_core, new Staff()))
                {
                    qmQuery.AddKey("ID", staff.ID);
                    qmQuery.AddCondition("ID", staff.ID);
                    qmQuery.AddField("DELETED", 1);
                    qmQuery.ExecuteNonQuery();

                    lvStaffs.Items.Clear();
                    LoadItems();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the form by reflection, so the type needs a parameterless constructor and must
        /// implement IView. If it does not, view is null and view.Init throws.
        /// </summary>
        private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, bool isEdit)
        {
            var openForm = (Form)Activator.CreateInstance(type);

            var view = openForm as IView;
            view.Init(core);
            view.FormBackColor = _backColor;

            // The staff data setup runs only when the form is a frmAddEditStaffDialog; for any
            // other type, the null-conditional calls are skipped.
            var addEditStaffDialog = openForm as frmAddEditStaffDialog;
            if (!isEdit)
            {
                addEditStaffDialog?.InitNewStaffData();
            }
            else
            {
                addEditStaffDialog?.InitEditStaffData((Staff)lvStaffs.SelectedItems[0].Tag);
            }

            // Shows the form borderless and modal, centred on parentPanel. It is disposed as soon
            // as it closes, and only its DialogResult is returned.
            openForm.FormBorderStyle = FormBorderStyle.None;
            openForm.StartPosition = FormStartPosition.CenterParent;
            DialogResult res = openForm.ShowDialog(parentPanel);
            openForm.Dispose();
            GC.Collect();

            return res;
        }

        /// <summary>
        /// Appends rows without clearing the list, so the callers clear it first; Init calls it
        /// while the list is still empty. If ExecuteList returns null, no rows are added. Columns
        /// are then sized to their header text.
        /// </summary>
        private void LoadItems()
        {
            try
            {
                using (DataLayer.Interfaces.IQueryManager<Staff> qmQuery = new QueryManager<Staff>(_core, new Staff()))
                {
                    qmQuery.AddCondition("DELETED", 0);

                    List<Staff> items = qmQuery.ExecuteList();

                    if (items != null)
                    {
                        foreach (Staff item in items)
                        {
                            AddRowItem(item);
                        }
                    }
                }

                lvStaffs.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each row keeps its Staff object in Tag for later edit and remove. Because Sorting is
        /// Ascending, rows are ordered by the personnel number as text, so "10" sorts before "9".
        /// </summary>
        private void AddRowItem(Staff staff)
        {
            var lvItem = new ListViewItem(new string[]
            {
                staff.PersonnelNumber,
                staff.FullName,
                staff.Address,
                staff.PhoneNumber,
                staff.AcceptedDate != DateTimePicker.MinimumDateTime ? staff.AcceptedDate.ToString() : "",
                staff.FiredDate != DateTimePicker.MinimumDateTime ? staff.FiredDate.ToString() : ""
            });

            lvItem.Tag = staff;
            lvStaffs.Items.Add(lvItem);
        }

        #endregion

        #region Events

        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            AddStaff();
        }

        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditStaff();
        }

        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemoveStaff();
        }

        /// <summary>
        /// Double-click quietly does nothing when there is no selection or no Edit permission,
        /// unlike the Edit menu item, which shows a message when nothing is selected.
        /// </summary>
        private void LvStaffs_DoubleClick(object sender, EventArgs e)
        {
            if (lvStaffs.SelectedItems.Count < 1)
            {
                return;
            }

            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                EditStaff();
            }
        }

        #endregion
    }
}
