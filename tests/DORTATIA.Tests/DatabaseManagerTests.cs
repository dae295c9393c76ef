/*
 * Covers two data-layer services in a test environment. The first test damages a built database by
 * dropping PERMISSIONS and setting the stored version to 0. It then checks that a new
 * DatabaseManager brings the database back to version 1, with one permission row per
 * PermissionTypes member, and still answers queries after a statement fails. The second test turns
 * single characters of the admin permission string to '0' on the current user and checks
 * PermissionService.Validate and IsPermissionLimited against them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DORTATIA.DataLayer;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.OperationService;
using Xunit;

namespace DORTATIA.Tests
{
    public class DatabaseManagerTests
    {
        [Fact]
        public void RunsMissingScriptsAndClosesConnectionAfterFailure()
        {
            using (var env = new TestEnv())
            {
                // First-run setup opens dialogs, as the data layer test shows, so the first build
                // runs inside a Dialogs scope.
                using (new Dialogs()) new Database(env.Core);
                var manager = new DatabaseManager(new Database(env.Core));
                manager.ExecuteNonQuery("DROP TABLE [PERMISSIONS]", CommandType.Text, new SqlParameter[0]);
                manager.ExecuteNonQuery("UPDATE [VERSION] SET [VALUE] = @value WHERE [KEY] = @key", CommandType.Text,
                    new[] { new SqlParameter("@value", "0"), new SqlParameter("@key", "Database_Version") });

                // A fresh Database reads the lowered version, so it reports that an update is
                // needed before the manager is built over it.
                var database = new Database(env.Core);
                Assert.True(database.IsNeedDatabaseUpdate());
                manager = new DatabaseManager(database);

                Assert.Equal(1, database.GetDatabaseVersion());
                // The (string, object) constructor given a literal 0 binds to the (name,
                // SqlDbType) overload instead, so Value is set explicitly.
                var permissions = manager.ExecuteList<Permission>("SELECT * FROM [PERMISSIONS] WHERE [ID] >= @id", CommandType.Text,
                    new[] { new SqlParameter("@id", 0) { Value = 0 } });
                Assert.Equal(Enum.GetNames(typeof(PermissionTypes)).Length, permissions.Count);

                // The query after the throw reuses the same manager, so it shows the manager still
                // works after a failed statement.
                Assert.ThrowsAny<Exception>(() => manager.ExecuteNonQuery("SELECT * FROM [NOTHING]", CommandType.Text, new SqlParameter[0]));
                var admin = manager.Execute<User>("SELECT * FROM [USERS] WHERE [LOGIN] = @login", CommandType.Text,
                    new[] { new SqlParameter("@login", "admin") });
                Assert.Equal("Администратор", admin.Name);
            }
        }
    }

    public class PermissionServiceTests
    {
        [Fact]
        public void ValidatesByIndexAndLimitsOnlyListedFunctionsWhenLimited()
        {
            using (var env = new TestEnv())
            {
                var service = new PermissionService(env.Core);
                var permissions = PermissionService.GenerateAdminPermissions().ToCharArray();
                Assert.Equal(Enum.GetNames(typeof(PermissionTypes)).Length, permissions.Length);
                // Each character stands for the PermissionTypes member with that index, so '0' at
                // OrdersAdd's index denies that one function and leaves OrdersEdit allowed.
                permissions[(int)PermissionTypes.OrdersAdd] = '0';
                env.Core.CurrentUser = new User { Permissions = new string(permissions) };

                Assert.False(service.Validate(PermissionTypes.OrdersAdd));
                Assert.True(service.Validate(PermissionTypes.OrdersEdit));

                env.Core.ApplicationLimited = false;
                Assert.False(service.IsPermissionLimited(PermissionTypes.OrdersAdd));
                // When the application is limited, only some functions are limited: OrdersAdd is
                // and OrdersEdit is not.
                env.Core.ApplicationLimited = true;
                Assert.True(service.IsPermissionLimited(PermissionTypes.OrdersAdd));
                Assert.False(service.IsPermissionLimited(PermissionTypes.OrdersEdit));
            }
        }
    }
}
