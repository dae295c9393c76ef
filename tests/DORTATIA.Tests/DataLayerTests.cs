/*
 * Checks what a first start on a fresh database leaves behind: the schema at version 1, an admin
 * user and the password dialogs. The Admin helper reads the admin row back with a QueryManager
 * condition on LOGIN. The test compares that row and the dialog captions with the expected
 * results.
 */
using System.Linq;
using System.Windows.Forms;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Enums;
using Xunit;

namespace DORTATIA.Tests
{
    public class DataLayerTests
    {
        private static User Admin(TestEnv env)
        {
            using (var query = new QueryManager<User>(env.Core, new User()))
            {
                query.AddCondition("LOGIN", "admin");
                return query.Execute();
            }
        }

        [Fact]
        public void FirstRunCreatesSchemaAndAdminAndAsksForPassword()
        {
            using (var env = new TestEnv())
            using (var dialogs = new Dialogs(Dialogs.Ok, Dialogs.Fill("tbValue", "", "btnOK"), Dialogs.Ok,
                Dialogs.Fill("tbValue", "secret", "btnOK"), Dialogs.Ok))
            {
                // Building a Database on a fresh environment runs first-run setup, and the five
                // handlers answer it in turn. The empty password is refused, as the third caption
                // shows, and the value typed at the second prompt is the one stored.
                var database = new Database(env.Core);

                Assert.Equal(1, database.GetDatabaseVersion());
                var admin = Admin(env);
                Assert.Equal("secret", admin.Password);
                Assert.Equal("Администратор", admin.Name);
                // The admin gets one '1' per PermissionTypes member, so five members would give
                // "11111".
                Assert.Equal(new string('1', System.Enum.GetNames(typeof(PermissionTypes)).Length), admin.Permissions);
                Assert.False(admin.Deleted);
                Assert.Equal(new[] { "Создание администратора", "Смена пароля администратора", "Некорректные данные",
                    "Смена пароля администратора", "" }, dialogs.Captions);
            }
        }
    }
}
