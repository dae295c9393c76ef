using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BP.Visual.Forms.Components;
using DORTATIA.App;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.LoginService.Dialogs;

namespace DORTATIA.Tests
{
    /// <summary>
    /// The main window started as Program.Main starts it, in a temporary current directory, with helpers
    /// to reach its ribbon, panel and operation buttons.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        private readonly string _previousDirectory = Environment.CurrentDirectory;
        public TestEnv Env { get; } = new TestEnv();
        public frmMain Main { get; }

        /// <param name="firstRun">Handlers for the first-run dialogs; by default OK, then Cancel on the password prompt.</param>
        public AppHost(params Action<Form>[] firstRun)
        {
            Environment.CurrentDirectory = Env.Folder;
            using (var dialogs = new Dialogs(firstRun.Length > 0 ? firstRun : new Action<Form>[] { Dialogs.Ok, Dialogs.Cancel }))
            {
                Main = new frmMain();
            }
            Main.Show();
            Application.DoEvents();
        }

        public T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main);
        }

        public Ribbon Ribbon => Field<Ribbon>("ribbon");
        public ICore Core => Field<ICore>("_core");
        public TableLayoutPanel Operations => Field<TableLayoutPanel>("tlpOperationButtons");
        public string Status => Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text;
        public Form View => Field<Panel>("panel1").Controls.OfType<Form>().SingleOrDefault();

        public void Login(string login, string password, params Action<Form>[] dialogs)
        {
            var form = (frmLogin)View;
            Dialogs.Find<TextBox>(form, "tbLogin").Text = login;
            Dialogs.Find<TextBox>(form, "tbPassword").Text = password;
            using (new Dialogs(dialogs)) Dialogs.Find<Button>(form, "btnLogin").PerformClick();
        }

        public RibbonItem RibbonItem(string name)
        {
            return Ribbon.Tabs.SelectMany(t => t.Panels).SelectMany(p => p.Items).FirstOrDefault(i => i.Name == name);
        }

        public RibbonItem OrbItem(string name)
        {
            return Ribbon.OrbDropDown.MenuItems.Concat(Ribbon.OrbDropDown.RecentItems).FirstOrDefault(i => i.Name == name);
        }

        /// <summary>Clicks a ribbon or orb item and returns the view it opened.</summary>
        public Form Open(string name, params Action<Form>[] dialogs)
        {
            using (new Dialogs(dialogs)) (RibbonItem(name) ?? OrbItem(name)).PerformClick();
            Application.DoEvents();
            return View;
        }

        /// <summary>Clicks an operation button of the open view, answering the dialogs it opens.</summary>
        public Dialogs Click(string button, params Action<Form>[] dialogs)
        {
            var found = Operations.Controls.Find(button, true).OfType<Button>().Single();
            var driver = new Dialogs(dialogs);
            using (driver) found.PerformClick();
            Application.DoEvents();
            return driver;
        }

        public void Dispose()
        {
            Main.Dispose();
            Environment.CurrentDirectory = _previousDirectory;
            Env.Dispose();
        }
    }
}
