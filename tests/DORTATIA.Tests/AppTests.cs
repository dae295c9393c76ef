using System.Linq;
using System.Windows.Forms;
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
            using (var app = new AppHost())
            {
                Assert.Contains("НЕЗАРЕГИСТРИРОВАННАЯ ВЕРСИЯ", app.Main.Text);
                Assert.Contains("Версия приложения: 1.0.0 | Версия базы данных: 1", app.Status);
                Assert.IsType<frmLogin>(app.View);
                Assert.Equal(new[] { "AboutTab" }, app.Ribbon.Tabs.Select(t => t.Name));

                app.Login("admin", "wrong", Dialogs.Ok);
                Assert.IsType<frmLogin>(app.View);

                app.Login("admin", "123456");
                Assert.IsType<frmOrdersView>(app.View);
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
    }
}
