using System;
using System.Drawing;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;

namespace DORTATIA.Services.LoginService.Dialogs
{
    /// <summary>
    /// Login form shown in the main panel before anyone has signed in.
    /// </summary>
    public partial class frmLogin : Form, DORTATIA.Services.Interfaces.IView
    {
        #region Fields
        private ICore _core;
        #endregion

        #region Events
        public event UIEventHandler UIEvent;

        /// <summary>
        /// Raised with the USERS row once the login and password match.
        /// </summary>
        public event LoginEventHandler LoginEvent;
        #endregion

        #region Constructor
        public frmLogin()
        {
            InitializeComponent();
        }
        #endregion

        #region Interface IView's Member Implementation
        public void Init(ICore core)
        {
            _core = core;
        }

        public Color FormBackColor
        {
            get { return this.pnlLogin.BackColor; }
            set
            {
                this.pnlLogin.BackColor = value;
                // The login box itself stays white, as the dialogs' inner panels do.
                this.gbLogin.BackColor = Color.White;
            }
        }

        /// <summary>
        /// The operation strip is hidden until login, so the form has its own button instead.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Looks the user up by login and password among rows with DELETED = 0. On a match
        /// LoginEvent is raised; the main window closes this form in its handler, so nothing
        /// touches the form afterwards.
        /// </summary>
        private void Login()
        {
            if (string.IsNullOrWhiteSpace(this.tbLogin.Text))
            {
                MessageBox.Show("Введите логин", "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            User user;
            using (IQueryManager<User> queryManager = new QueryManager<User>(_core, new User()))
            {
                queryManager.AddCondition("LOGIN", this.tbLogin.Text);
                queryManager.AddCondition("PASSWORD", this.tbPassword.Text);
                queryManager.AddCondition("DELETED", 0);
                user = queryManager.Execute();
            }

            if (null == user)
            {
                MessageBox.Show("Неверный логин или пароль", "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            LoginEvent?.Invoke(user);
        }
        #endregion

        #region Event Handlers
        private void btnLogin_Click(object sender, EventArgs e)
        {
            this.Login();
        }

        private void tbPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            // Keeps the text box from beeping on Enter.
            e.Handled = true;
            e.SuppressKeyPress = true;
            this.Login();
        }
        #endregion
    }
}
