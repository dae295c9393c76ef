/*
 * Runs the application end to end through AppHost, which starts the main window in the temporary
 * current directory from its TestEnv. Each test logs in through the login view and drives ribbon
 * items, orb items and operation buttons, answering the dialogs they open with handlers passed
 * along with each click. Results are checked on the window title, status text, ribbon tabs, the
 * open view and rows read back through QueryManager over app.Core. One test also runs
 * LicenseServer.exe in-process, and one rewrites the exe configuration and restores it in a
 * finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BP.Visual.Forms.Enums;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Registration;
using DORTATIA.Services.Settings.Users.Views;
using DORTATIA.Services.Journals.Orders.Views;
using DORTATIA.Services.LoginService.Dialogs;
using Xunit;

namespace DORTATIA.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartsWithFirstRunAndLogsInAsAdmin()
        {
            // No handlers are passed, so AppHost answers the first-run dialogs with OK, then
            // Cancel on the password prompt.
            using (var app = new AppHost())
            {
                Assert.Contains("НЕЗАРЕГИСТРИРОВАННАЯ ВЕРСИЯ", app.Main.Text);
                Assert.Contains("Версия приложения: 1.0.0 | Версия базы данных: 1", app.Status);
                Assert.IsType<frmLogin>(app.View);
                Assert.Equal(new[] { "AboutTab" }, app.Ribbon.Tabs.Select(t => t.Name));

                // A wrong password keeps the login view open; Dialogs.Ok answers the one dialog
                // the failed attempt opens.
                app.Login("admin", "wrong", Dialogs.Ok);
                Assert.IsType<frmLogin>(app.View);

                app.Login("admin", "123456");
                Assert.IsType<frmOrdersView>(app.View);
                // After the admin login the ribbon grows from the single AboutTab to four tabs.
                Assert.Equal(4, app.Ribbon.Tabs.Count);
                Assert.Contains("'admin'", app.Status);
            }
        }

        [Fact]
        public void EveryRibbonButtonOpensItsViewAndCloseClosesIt()
        {
            using (var app = new AppHost())
            {
                app.Login("admin", "123456");
                // For each name, Open clicks the ribbon item or, when none matches, the orb item;
                // the view must be visible, and the Close operation button must leave panel1
                // without a form before the next name.
                foreach (var name in new[] { "Orders", "Salaries", "Tills", "Staffs", "Customers", "Cars", "Services",
                    "OrdersReports", "SalariesReports", "CommonInfo", "NumbersSettings", "Users", "ThemeOrbStyle" })
                {
                    var view = app.Open(name);
                    Assert.True(view != null, name);
                    Assert.True(view.Visible, name);
                    app.Click("Close");
                    Assert.Null(app.View);
                }
            }
        }
    
        [Fact]
        public void LogoutReturnsToLoginWithOnlyHelp()
        {
            using (var app = new AppHost())
            {
                app.Login("admin", "123456");
                // After logout the login view is back and the ribbon again holds only AboutTab.
                app.Open("LogOut");
                Assert.IsType<frmLogin>(app.View);
                Assert.Equal(new[] { "AboutTab" }, app.Ribbon.Tabs.Select(t => t.Name));
            }
        }

        [Fact]
        public void SavedThemeAndOrbStyleApplyAtOnceAndAtNextStart()
        {
            try
            {
                using (var app = new AppHost())
                {
                    app.Login("admin", "123456");
                    var view = app.Open("ThemeOrbStyle");
                    // Index 2 of the theme list must map to RibbonThemeTypes.Green and index 0 of
                    // the orb list to Office2007; Save must apply them to the ribbon, status strip
                    // and frame colour at once.
                    Dialogs.Find<ComboBox>(view, "cbThemeColor").SelectedIndex = 2;
                    Dialogs.Find<ComboBox>(view, "cbOrbStyle").SelectedIndex = 0;
                    app.Click("Save");
                    Assert.Equal(RibbonThemeTypes.Green, app.Ribbon.ThemeColor);
                    Assert.Equal(RibbonOrbStyleTypes.Office2007, app.Ribbon.OrbStyle);
                    Assert.Equal(DORTATIA.Services.VisualForms.ThemeColors.Green, app.Field<StatusStrip>("statusStrip1").BackColor);
                    Assert.Equal(DORTATIA.Services.VisualForms.ThemeColors.GreenBackOutline, app.Main.BackOutlineColor);
                }
                // A second start in the same process must read the saved values back.
                using (var app = new AppHost())
                {
                    Assert.Equal(RibbonThemeTypes.Green, app.Ribbon.ThemeColor);
                    Assert.Equal(RibbonOrbStyleTypes.Office2007, app.Ribbon.OrbStyle);
                }
            }
            finally
            {
                // Save writes to the exe configuration, which outlives the test, so Default and
                // Windows8 are put back even when an assertion fails.
                var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(DORTATIA.App.frmMain).Assembly.Location);
                config.AppSettings.Settings["ThemeColor"].Value = "Default";
                config.AppSettings.Settings["OrbStyle"].Value = "Windows8";
                config.Save();
            }
        }

        /// <summary>
        /// Builds a handler that fills the user form and clicks Save; each permission box is
        /// checked exactly when its integer ID is in permissions, so with no arguments every box is
        /// cleared.
        /// </summary>
        private static Action<Form> SaveUser(string login, string name, params int[] permissions)
        {
            return form =>
            {
                Dialogs.Find<TextBox>(form, "tbLogin").Text = login;
                Dialogs.Find<TextBox>(form, "tbPassword").Text = "pw";
                Dialogs.Find<TextBox>(form, "tbName").Text = name;
                var list = Dialogs.Find<CheckedListBox>(form, "clbPermissions");
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, permissions.Contains((int)((Permission)list.Items[i]).ID));
                Dialogs.Find<Button>(form, "btnSave").PerformClick();
            };
        }

        /// <summary>
        /// Reads the user with this login that is not marked deleted; the tests treat a null result
        /// as no such user.
        /// </summary>
        private static User StoredUser(AppHost app, string login)
        {
            using (var query = new QueryManager<User>(app.Core, new User()))
            {
                query.AddCondition("LOGIN", login);
                query.AddCondition("DELETED", 0);
                return query.Execute();
            }
        }

        [Fact]
        public void UsersAreAddedEditedRemovedAndLogInWithTheirPermissions()
        {
            using (var app = new AppHost())
            {
                app.Login("admin", "123456");
                var view = (frmUsersView)app.Open("Users");
                // The handler saves with an empty login, then cancels the form, and Dialogs.Ok
                // answers the next dialog; the driver must report two captions and no row may
                // exist for the empty login.
                var empty = app.Click("Add", form => { SaveUser("", "Никто")(form); Dialogs.Cancel(form); }, Dialogs.Ok);
                Assert.Equal(2, empty.Captions.Count);
                Assert.Null(StoredUser(app, ""));

                app.Click("Add", SaveUser("kassir", "Кассир", (int)PermissionTypes.TillsRead));
                Assert.Equal("Кассир", StoredUser(app, "kassir").Name);
                var list = Dialogs.Find<ListView>(view, "lvUsers");
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "kassir").Selected = true;
                app.Click("Edit", SaveUser("kassir", "Кассир Иванов", (int)PermissionTypes.TillsRead, (int)PermissionTypes.OrdersRead));
                var stored = StoredUser(app, "kassir");
                Assert.Equal("Кассир Иванов", stored.Name);
                // Permissions holds one character per PermissionTypes name: after granting
                // TillsRead and OrdersRead, the character at TillsRead's index is '1' and exactly
                // two characters are '1'.
                Assert.Equal(Enum.GetNames(typeof(PermissionTypes)).Length, stored.Permissions.Length);
                Assert.Equal("1", stored.Permissions.Substring((int)PermissionTypes.TillsRead, 1));
                Assert.Equal(2, stored.Permissions.Count(c => c == '1'));

                app.Open("LogOut");
                app.Login("kassir", "pw");
                // Both sides are sorted, so only the set of names counts; Registration, About and
                // BuyPromoButton are filtered out before comparing.
                Assert.Equal(new[] { "Tills", "Orders" }.OrderBy(x => x),
                    app.Ribbon.Tabs.SelectMany(t => t.Panels).SelectMany(p => p.Items).Select(i => i.Name)
                        .Where(n => n != "Registration" && n != "About" && n != "BuyPromoButton").OrderBy(x => x));
                Assert.Null(app.OrbItem("Users"));

                app.Open("LogOut");
                app.Login("admin", "123456");
                view = (frmUsersView)app.Open("Users");
                Dialogs.Find<ListView>(view, "lvUsers").Items.Cast<ListViewItem>().Single(i => i.Text == "kassir").Selected = true;
                // The confirmation is answered Yes; StoredUser then finds no undeleted row.
                app.Click("Remove", Dialogs.Yes);
                Assert.Null(StoredUser(app, "kassir"));
            }
        }

        [Fact]
        public void TrialRunsThirtyDaysThenLimitsOrdersAndNoKeyRegisters()
        {
            using (var app = new AppHost())
            {
                Assert.Equal(30, AuthenticationProvider.TrialDaysLeft(app.Core));
                app.Login("admin", "123456");
                Assert.NotNull(app.RibbonItem("BuyPromoButton"));

                var server = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenseServer.exe")).EntryPoint;
                new Thread(() => server.Invoke(null, new object[] { new[] { "127.0.0.1:5077" } })) { IsBackground = true }.Start();
                Thread.Sleep(500);
                app.Open("Registration", form =>
                {
                    Dialogs.Find<TextBox>(form, "tbKey").Text = "ANY-KEY-1234";
                    Dialogs.Find<Button>(form, "btnRegister").PerformClick();
                    Dialogs.Cancel(form);
                }, Dialogs.Ok);
                Assert.False(app.Core.ApplicationAuthorized);

                using (var query = new QueryManager<Authentication>(app.Core, new Authentication()))
                {
                    // DatabaseCreated is rewritten to 31 days ago, one day past the 30 trial days,
                    // in the format yyyy-MM-dd HH:mm:ss.
                    query.AddKey("KEY", "DatabaseCreated");
                    query.AddCondition("KEY", "DatabaseCreated");
                    query.AddField("VALUE", DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd HH:mm:ss"));
                    query.ExecuteNonQuery();
                }
                app.Open("LogOut");
                Assert.True(app.Core.ApplicationLimited);
                app.Login("admin", "123456");
                // Adding an order in the limited state must raise exactly one dialog with the
                // expected caption.
                var limited = app.Click("Add", Dialogs.Ok);
                Assert.Equal(new[] { "Демонстрационный период истёк" }, limited.Captions);
            }
        }

        [Fact]
        public void AboutShowsVersionsAndTrialState()
        {
            using (var app = new AppHost())
            {
                string texts = null;
                app.Open("About", form =>
                {
                    // The labels are read while the About dialog is open and joined with |, then
                    // the dialog is cancelled; the text must hold 1.0.0 and the 30 trial days.
                    texts = string.Join("|", new[] { "lblAppVersion", "lblDbVersion", "lblState" }.Select(n => Dialogs.Find<Label>(form, n).Text));
                    Dialogs.Cancel(form);
                });
                Assert.Contains("1.0.0", texts);
                Assert.Contains("30", texts);
            }
        }
    }
}
