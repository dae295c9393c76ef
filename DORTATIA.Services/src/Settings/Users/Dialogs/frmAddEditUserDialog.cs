using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;

namespace DORTATIA.Services.Settings.Users.Dialogs
{
    #region frmAddEditUserDialog
    public partial class frmAddEditUserDialog : Form, DORTATIA.Services.Interfaces.IView
    {
        #region Fields
        private ICore _core;
        private User _user;
        #endregion

        #region Event
        public event UIEventHandler UIEvent;
        #endregion

        #region Constructor
        public frmAddEditUserDialog()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Interface IView's Member Implementation

        /// <summary>
        /// Fills the permission list from core.Permissions (the PERMISSIONS rows read at start-up),
        /// so it must run before InitNewUserData or InitEditUserData.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;

            this.clbPermissions.Items.Clear();
            if (null != _core.Permissions)
            {
                foreach (Permission permission in _core.Permissions)
                {
                    this.clbPermissions.Items.Add(permission);
                }
            }
        }

        public Color FormBackColor
        {
            get { return this.pnlAddEditUser.BackColor; }
            set
            {
                this.pnlAddEditUser.BackColor = value;
                // The inner panel always stays white; only the outer panel takes the value.
                this.pnlBackground.BackColor = Color.White;
            }
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Clears the fields and unchecks every permission so a new user can be entered.
        /// </summary>
        public void InitNewUserData()
        {
            _user = null;
            this.ClearDialogData();
        }

        /// <summary>
        /// Fills the fields from an existing user and puts the dialog into edit mode by setting
        /// _user. A permission is checked when the user's string has '1' at that row's ID.
        /// </summary>
        public void InitEditUserData(User user)
        {
            _user = user;

            this.tbLogin.Text = user.Login;
            this.tbPassword.Text = user.Password;
            this.tbName.Text = user.Name;

            string chain = user.Permissions ?? string.Empty;
            for (int i = 0; i < this.clbPermissions.Items.Count; i++)
            {
                long id = ((Permission)this.clbPermissions.Items[i]).ID;
                this.clbPermissions.SetItemChecked(i, id >= 0 && id < chain.Length && chain[(int)id] == '1');
            }
        }
        #endregion

        #region Private Methods

        private void ClearDialogData()
        {
            this.tbLogin.Text = string.Empty;
            this.tbPassword.Text = string.Empty;
            this.tbName.Text = string.Empty;

            for (int i = 0; i < this.clbPermissions.Items.Count; i++)
            {
                this.clbPermissions.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// One character per PermissionTypes member, in Enum.GetValues order: '1' when the
        /// PERMISSIONS row whose ID equals the member's value is checked, '0' otherwise.
        /// </summary>
        private string BuildPermissions()
        {
            HashSet<long> checkedIDs = new HashSet<long>();
            foreach (object item in this.clbPermissions.CheckedItems)
            {
                checkedIDs.Add(((Permission)item).ID);
            }

            StringBuilder chain = new StringBuilder();
            foreach (PermissionTypes permissionType in Enum.GetValues(typeof(PermissionTypes)))
            {
                chain.Append(checkedIDs.Contains((long)permissionType) ? '1' : '0');
            }
            return chain.ToString();
        }
        #endregion

        #region Event Handlers

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.tbLogin.Text))
            {
                MessageBox.Show("Введите логин пользователя", "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (IQueryManager<User> queryManager = new QueryManager<User>(_core, new User()))
            {
                // A key and condition on the ID make this an update of the existing row; without
                // them a new user is inserted (DELETED takes its default 0).
                if (null != _user)
                {
                    queryManager.AddKey("ID", _user.ID);
                    queryManager.AddCondition("ID", _user.ID);
                }

                queryManager.AddField("LOGIN", this.tbLogin.Text);
                queryManager.AddField("PASSWORD", this.tbPassword.Text);
                queryManager.AddField("NAME", this.tbName.Text);
                queryManager.AddField("PERMISSIONS", this.BuildPermissions());

                queryManager.ExecuteNonQuery();
            }

            // Setting the result closes the modal dialog; the caller disposes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
    #endregion
}
