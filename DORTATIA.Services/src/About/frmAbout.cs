/*
 * About window that fills its labels from the session. Init reads the version rows keyed APP and
 * DB and has AuthenticationProvider describe the registration state. OnLoad then replaces the
 * default title with the main window's caption. The constructor sets the program name as the title
 * first, so that name stays when no other open form has a caption. As an IView it adds no
 * operation buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.Registration;
using Version = DORTATIA.DataLayer.Model.Version;

namespace DORTATIA.Services
{
    /// <summary>
    /// Окно "О программе": заголовок главного окна, версии приложения и БД, состояние регистрации.
    /// </summary>
    public partial class frmAbout : Form, IView
    {
        /// <summary>
        /// Название программы, когда главное окно не найдено или без заголовка.
        /// </summary>
        private const string ProgramName = "DORTATIA";

        private ICore _core;

        public frmAbout()
        {
            InitializeComponent();
            this.lblTitle.Text = ProgramName;
        }

        public event UIEventHandler UIEvent;

        public Color FormBackColor
        {
            get
            {
                return pnlAbout.BackColor;
            }

            // Only the outer panel takes the theme colour. The inner panel is set back to white,
            // so the content stays white and the outer panel's 4-pixel padding shows as a coloured
            // border.
            set
            {
                pnlAbout.BackColor = value;
                this.pnlBackground.BackColor = Color.White;
            }
        }

        public void Init(ICore core)
        {
            this._core = core;

            // The query manager is disposed as soon as the version rows are read.
            using (IQueryManager<Version> queryManager = new QueryManager<Version>(core, new Version()))
            {
                var list = queryManager.ExecuteList();
                // A null list or a missing APP or DB row shows a dash instead of a version.
                var app = list == null ? null : list.Find(x => x.Key == "APP");
                var db = list == null ? null : list.Find(x => x.Key == "DB");
                this.lblAppVersion.Text = "Версия приложения: " + (app == null ? "-" : app.Value);
                this.lblDbVersion.Text = "Версия базы данных: " + (db == null ? "-" : db.Value);
            }

            this.lblState.Text = AuthenticationProvider.DescribeState(core);
        }

        /// <summary>
        /// Left empty because this window adds nothing to the operation panel.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The owner is known only once the dialog is shown; without one, the first other open
            // form is taken as the main window.
            Form mainForm = this.Owner;
            if (mainForm == null)
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != this)
                    {
                        mainForm = form;
                        break;
                    }
                }
            }
            // Blank captions are skipped, so the program name set in the constructor remains.
            if (mainForm != null && !string.IsNullOrWhiteSpace(mainForm.Text))
            {
                this.lblTitle.Text = mainForm.Text;
            }
        }
    }
}
