/*
 * Shows the copy's registration state and lets the user submit a key. Init stores the core and
 * fills the state label. The register button then checks the trimmed key and passes it with the
 * core to AuthenticationProvider.Register; on success it refreshes the label before confirming.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Registration
{
    /// <summary>
    /// Окно регистрации: состояние копии и ввод ключа.
    /// </summary>
    public partial class frmRegistration : Form, IView
    {
        private ICore _core;

        public frmRegistration()
        {
            InitializeComponent();
        }

        public event UIEventHandler UIEvent;

        public Color FormBackColor
        {
            get
            {
                return pnlRegistration.BackColor;
            }

            set
            {
                pnlRegistration.BackColor = value;
                // Only the inner panel takes the given colour; the outer panel is set to white on
                // every assignment.
                this.pnlBackground.BackColor = Color.White;
            }
        }

        public void Init(ICore core)
        {
            this._core = core;
            // Init must run before any click on the register button, because both provider calls
            // pass the stored core.
            this.UpdateState();
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }

        private void UpdateState()
        {
            this.lblState.Text = AuthenticationProvider.DescribeState(this._core);
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // A key of only spaces trims to empty, so it gets the warning instead of a
            // registration attempt.
            string key = this.tbKey.Text.Trim();
            if (key.Length == 0)
            {
                MessageBox.Show(this, "Введите ключ регистрации.", "Регистрация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool registered;
            // The licence server may take up to its timeout to answer.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                registered = AuthenticationProvider.Register(this._core, key);
            }
            finally
            {
                // The finally block restores the cursor even when Register throws, and the
                // exception still leaves the handler.
                this.Cursor = Cursors.Default;
            }

            if (!registered)
            {
                MessageBox.Show(this, "Ключ регистрации не принят.", "Регистрация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.UpdateState();
            MessageBox.Show(this, "Программа успешно зарегистрирована.", "Регистрация", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
