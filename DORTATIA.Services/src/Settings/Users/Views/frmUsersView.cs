/*
 * Shows the users whose DELETED flag is 0 and lets the operator add, edit or soft-delete them
 * through operation buttons, a context menu and double-click, all gated by the permission service.
 * Init must run before InitOperationButtons, because it stores the core, creates the permission
 * service that the button setup queries, and loads the list. Add and edit open the add/edit dialog
 * modally over pnlUsers. After the dialog returns OK, or after a confirmed removal, the list is
 * cleared and reloaded from the database. Each row carries its User in Tag, and edit and remove
 * read it back from the single selection the list allows.
 */
namespace DORTATIA.Services.Settings.Users.Views
{
    using Base.Enums;
    using Dialogs;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DORTATIA.Common.Interfaces;
    using DORTATIA.DataLayer.Databases.SQLite;
    using DORTATIA.DataLayer.Interfaces;
    using DORTATIA.DataLayer.Model;
    using Interfaces;
    using Properties;
    using IView = Interfaces.IView;
    using OperationService;

    public partial class frmUsersView : Form, IView
    {
        #region Variables

        #region Private

        /// <summary>
        /// Shared core handed to the permission service, to every dialog and to every QueryManager.
        /// </summary>
        private ICore _core;
        private Color _backColor;
        /// <summary>
        /// Null until Init runs; InitOperationButtons and LvUsers_DoubleClick call it without a
        /// null check.
        /// </summary>
        private IPermissionService _permissionService;

        #endregion

        #endregion

        #region Properties

        #region Public

        /// <summary>
        /// Setting this only stores the colour; OpenDialog passes it to each dialog's
        /// FormBackColor, and this form's own controls are not recoloured.
        /// </summary>
        public Color FormBackColor { get => _backColor; set => _backColor = value; }

        #endregion

        #endregion

        #region Ctor

        public frmUsersView()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        public event Base.Delegates.UIEventHandler UIEvent;

        #endregion

        #region Functions

        #region Public

        /// <summary>
        /// The permission service is created here and InitOperationButtons relies on it, so Init
        /// must be called first.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;

            _permissionService = new PermissionService(_core);

            // The list is empty right after construction, so this first load needs no Clear.
            LoadItems();
        }

        /// <summary>
        /// Buttons are placed in column 1 starting at row 1, one row per allowed action.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            // Buttons go in column 1 from row 1 down, one row each. For example, with only Add and
            // Remove allowed they land in rows 1 and 2, with no gap.
            int index = 1;

            // Add
            if (_permissionService.Validate(PermissionTypes.Add))
            {
                Button btnAdd = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Plus_1904677,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Add",
                    Size = new System.Drawing.Size(100, 60),
                    Text = "Добавить",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btnAdd.Click += new EventHandler(BtnAdd_Click);
                // Post-increment places this button in the current row and moves the next one
                // down.
                operationPanel.Controls.Add(btnAdd, 1, index++);
            }

            // Edit
            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                Button btnEdit = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Menu_1904665,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Edit",
                    Size = new System.Drawing.Size(100, 60),
                    Text = "Редактировать",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btnEdit.Click += new EventHandler(BtnEdit_Click);
                operationPanel.Controls.Add(btnEdit, 1, index++);
            }

            // Remove
            if (_permissionService.Validate(PermissionTypes.Remove))
            {
                Button btnRemove = new Button()
                {
                    BackColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Image = Resources.iconfinder___Minus_1904666,
                    ImageAlign = ContentAlignment.TopCenter,
                    Name = "Remove",
                    Size = new System.Drawing.Size(100, 60),
                    Text = "Удалить",
                    TextAlign = ContentAlignment.BottomCenter
                };
                btnRemove.Click += new EventHandler(BtnRemove_Click);
                operationPanel.Controls.Add(btnRemove, 1, index++);
            }

            // config context menu
            tsmiAdd.Enabled = _permissionService.Validate(PermissionTypes.Add);
            // The context menu items repeat the same three checks, so an action without permission
            // appears disabled instead of missing.
            tsmiEdit.Enabled = _permissionService.Validate(PermissionTypes.Edit);
            tsmiRemove.Enabled = _permissionService.Validate(PermissionTypes.Remove);
        }

        #endregion

        #region Private

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddUser();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            EditUser();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            RemoveUser();
        }

        #region User

        /// <summary>
        /// Returns false with a message when nothing is selected.
        /// </summary>
        private bool CheckSelectedItem()
        {
            if (lvUsers.SelectedItems.Count < 1)
            {
                MessageBox.Show("Выберите пользователя из списка", "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // LoadItems puts the User in each row's Tag. A row without one throws instead of
            // returning false, because edit and remove cast Tag to User.
            if (lvUsers.SelectedItems[0].Tag == null)
            {
                throw new ArgumentException("There are no Tag in the selected item of the Users list view!");
            }

            return true;
        }

        private void AddUser()
        {
            // false opens the dialog in new-user mode with empty fields.
            if (OpenDialog(_core, typeof(frmAddEditUserDialog), pnlUsers, false) == DialogResult.OK)
            {
                // LoadItems only appends, so the old rows are cleared first to avoid duplicates.
                lvUsers.Items.Clear();
                LoadItems();
            }
        }

        private void EditUser()
        {
            if (!CheckSelectedItem())
            {
                return;
            }

            // OpenDialog reads the selected row itself, which is why the selection check must come
            // first.
            if (OpenDialog(_core, typeof(frmAddEditUserDialog), pnlUsers, true) == DialogResult.OK)
            {
                lvUsers.Items.Clear();
                LoadItems();
            }
        }

        /// <summary>
        /// Soft delete: the row keeps its ID and gets DELETED = 1, which LoadItems filters out.
        /// </summary>
        private void RemoveUser()
        {
            if (!CheckSelectedItem())
            {
                return;
            }

            User user = (User)lvUsers.SelectedItems[0].Tag;

            // Only an explicit Yes continues; No or closing the box leaves the user untouched.
            if (MessageBox.Show(string.Format(
                "Вы уверены, что хотите удалить пользователя '{0}'?",
                user.Login),
                "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The key and condition on ID make this an update of that row. Only DELETED changes,
            // so the login, password and permissions stay stored.
            using (IQueryManager<User> queryManager = new QueryManager<User>(_core, new User()))
            {
                queryManager.AddKey("ID", user.ID);
                queryManager.AddCondition("ID", user.ID);
                queryManager.AddField("DELETED", 1);
                queryManager.ExecuteNonQuery();
            }

            lvUsers.Items.Clear();
            LoadItems();
        }

        #endregion

        /// <summary>
        /// Shows the add/edit dialog modally over the panel; edit mode reads the current
        /// selection, so callers run CheckSelectedItem first.
        /// </summary>
        private DialogResult OpenDialog(ICore core, System.Type type, Panel parentPanel, bool isEdit)
        {
            // The dialog is built through its parameterless constructor and disposed once
            // ShowDialog has returned its result.
            using (Form dialog = Activator.CreateInstance(type) as Form)
            {
                IView view = dialog as IView;
                // Init comes before the user setup below, because InitEditUserData checks items in
                // the permission list that Init fills.
                view.Init(core);
                view.FormBackColor = _backColor;

                frmAddEditUserDialog userDialog = dialog as frmAddEditUserDialog;

                if (!isEdit)
                {
                    // The null-conditional call skips the user-specific setup when the dialog type
                    // is not frmAddEditUserDialog.
                    userDialog?.InitNewUserData();
                }
                else
                {
                    userDialog?.InitEditUserData((User)lvUsers.SelectedItems[0].Tag);
                }

                // Without a border the dialog has no title-bar close, so it ends only through its
                // own Save or Cancel button.
                dialog.FormBorderStyle = FormBorderStyle.None;
                dialog.StartPosition = FormStartPosition.CenterParent;
                // Returns OK only after a successful Save; Cancel returns Cancel and the caller
                // skips the reload.
                return dialog.ShowDialog(parentPanel);
            }
        }

        /// <summary>
        /// Fills the list with every user whose DELETED flag is 0; the caller clears it first.
        /// </summary>
        private void LoadItems()
        {
            List<User> users;
            using (IQueryManager<User> queryManager = new QueryManager<User>(_core, new User()))
            {
                // This condition is what hides users removed by RemoveUser.
                queryManager.AddCondition("DELETED", 0);
                users = queryManager.ExecuteList();
            }

            // A null result leaves the list empty but still resizes the columns.
            if (users != null)
            {
                foreach (User user in users)
                {
                    // Subitem order matches the columns, Login then Name.
                    ListViewItem userRow = new ListViewItem(new string[] { user.Login, user.Name });
                    userRow.Tag = user;
                    lvUsers.Items.Add(userRow);
                }
            }

            // HeaderSize fits each column to the wider of its header and its contents.
            lvUsers.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void TsmiAdd_Click(object sender, EventArgs e)
        {
            AddUser();
        }

        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            EditUser();
        }

        private void TsmiRemove_Click(object sender, EventArgs e)
        {
            RemoveUser();
        }

        /// <summary>
        /// Double-click opens editing only with Edit permission.
        /// </summary>
        private void LvUsers_DoubleClick(object sender, EventArgs e)
        {
            // Without a selection the double-click does nothing, and no message is shown, unlike
            // CheckSelectedItem.
            if (lvUsers.SelectedItems.Count < 1)
            {
                return;
            }

            // The list itself is always clickable, so the Edit right is checked here as well as on
            // the button and menu item.
            if (_permissionService.Validate(PermissionTypes.Edit))
            {
                EditUser();
            }
        }

        #endregion

        #endregion
    }
}
