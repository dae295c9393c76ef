/*
 * Keeps one SQLite connection built from the core's connection string and runs SQL text and
 * numbered scripts against it. When the database file is missing, construction creates the file,
 * applies every numbered script starting from version 0 and inserts an administrator user, in that
 * order, since the scripts build the tables the user row goes into. The Execute methods only run a
 * command on the shared connection, so callers such as QueryManager must call OpenConnection
 * before and CloseConnection after each call. Rows that are read are mapped onto model objects
 * through properties marked with ParametersAttribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using DORTATIA.DataLayer.Base.Attributes;
using DORTATIA.DataLayer.Databases.SQLite.Properties;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.DataLayer.Databases.SQLite.SQLScripts;
using DORTATIA.Services.OperationService;
using DORTATIA.Utils;
using DORTATIA.Common.Interfaces;
using DORTATIA.Common.Utils;
using System.Windows.Forms;

namespace DORTATIA.DataLayer.Databases.SQLite
{
    /// <summary>
    /// Класс для работы с БД SQlite
    /// </summary>
    public class Database : IDatabase
    {
        /// <summary>
        /// Single connection shared by every command this instance runs; it is opened and closed
        /// only through OpenConnection and CloseConnection.
        /// </summary>
        private SQLiteConnection _sqLiteConnection;
        /// <summary>
        /// Supplies the script names, their numeric part and their SQL text to the version update
        /// logic.
        /// </summary>
        private ISQLScriptsManager _sqlScriptsManager;

        /// <summary>
        /// Ядро приложения.
        /// </summary>
        public ICore Core { get; private set; }
        #region Конструкторы

        /// <summary>
        /// Конструктор класса работы с БД SQLite.
        /// </summary>
        /// <param name="core">Ядро приложения.</param>
        public Database(ICore core)
        {
            Core = core;
            // Only constructs the connection; nothing is opened until OpenConnection is called.
            _sqLiteConnection = new SQLiteConnection(Core.ConnectionSettings.ConnectionString);
            _sqlScriptsManager = new SQLScriptsManager();

            // Setup runs only for a missing file; an existing file is not updated by the
            // constructor, since UpdateDatabase and IsNeedDatabaseUpdate are separate public
            // calls.
            if (CheckDatabaseExists() == false)
            {
                // The file must exist before the user is created, because QueryManager builds its
                // own Database from the same core and would otherwise enter this setup again.
                CreateDatabase();
                // Starting from version 0 runs the scripts numbered 000001, 000002 and so on, and
                // these must create the tables that CreateUser writes into.
                UpdateDatabase(0);
                CreateUser();
            }
        }
        #endregion

        #region Методы управления БД
        /// <summary>
        /// Проверка на существование БД.
        /// </summary>
        /// <returns>Результат проверки(Существование БД).</returns>
        public bool CheckDatabaseExists()
        {
            return CheckDatabaseExists(Core);
        }

        /// <summary>
        /// Проверка на существование БД.
        /// </summary>
        /// <param name="core">Ядро приложения</param>
        /// <returns>Результат проверки(Существование БД).</returns>
        public bool CheckDatabaseExists(ICore core)
        {
            if (core == null) throw new ArgumentNullException(nameof(core));

            // The path is the configured folder joined with the file name; only the file's
            // presence is checked, not its contents or schema.
            if (File.Exists(Path.Combine(core.ConnectionSettings.DatabasePath, core.ConnectionSettings.DatabaseFileName)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Создание БД.
        /// </summary>
        /// <returns>Результат операции.</returns>
        public bool CreateDatabase()
        {
            return CreateDatabase(Core);
        }

        /// <summary>
        /// Создание БД.
        /// </summary>
        /// <param name="core">Ядро приложения</param>
        /// <returns>Результат операции.</returns>
        public bool CreateDatabase(ICore core)
        {
            if (core == null) throw new ArgumentNullException(nameof(core));

            var path = Path.Combine(core.ConnectionSettings.DatabasePath, core.ConnectionSettings.DatabaseFileName);

            // An existing file makes the method return false and leaves the file unchanged, so a
            // second call does not overwrite data.
            if (File.Exists(path) == false)
            {
                SQLiteConnection.CreateFile(path);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Проверка на необходимось обновлять БД.
        /// </summary>
        /// <returns>Результат проверки обновления БД.</returns>
        public bool IsNeedDatabaseUpdate()
        {
            try
            {
                var folderPath = Resources.SqlScriptsFolderName;
                // The last name in this list is taken as the newest script, so the list must come
                // back in ascending number order.
                var scriptNames = _sqlScriptsManager.GetScriptNames(folderPath);

                if (scriptNames.Count > 0)
                {
                    // Takes the numeric part of the last script name; for example, a name cleaned
                    // to 000007 parses to 7, and an update is needed when the stored version is
                    // below that number.
                    var scriptNumberAsString = _sqlScriptsManager.GetCleanScriptName(scriptNames[scriptNames.Count - 1], folderPath);

                    if (String.IsNullOrEmpty(scriptNumberAsString))
                    {
                        // An empty number makes the check fail with FormatException rather than
                        // compare against some default.
                        throw new FormatException(scriptNumberAsString);
                    }
                    return GetDatabaseVersion() < int.Parse(scriptNumberAsString);
                }
                // With no scripts at all there is nothing to apply, so no update is reported.
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Обновление БД.
        /// </summary>
        /// <param name="dbVersion">Версия базы данных</param>
        private void UpdateDatabase(int dbVersion)
        {
            try
            {
                var folderPath = Resources.SqlScriptsFolderName;
                var scriptNames = _sqlScriptsManager.GetScriptNames(folderPath);

                // Versions map to script names as six-digit, zero-padded numbers: version 3 looks
                // first for a name containing 000004.
                var nextScriptNumber = dbVersion + 1;
                var nextScriptNumberAsString = nextScriptNumber.ToString("D6"); 

                // The connection stays open across all scripts and the version write, and no
                // transaction wraps them here; the catch block closes it on failure.
                OpenConnection();
                // Each match advances the expected number, so scripts are applied only while they
                // appear in list order. For version 3 and names holding 000004 and then 000005,
                // both run and the counter ends at 6.
                foreach (var script in scriptNames)
                {
                    if (script.Contains(nextScriptNumberAsString))
                    {
                        ExecuteNonQuery(_sqlScriptsManager.GetScript(script), CommandType.Text, new SqlParameter[] { });

                        nextScriptNumber++;
                        nextScriptNumberAsString = nextScriptNumber.ToString("D6");
                    }
                }

                // Steps back to the last number actually applied. In the example, 6 becomes 5; if
                // nothing matched, 4 becomes 3, which equals dbVersion, so the stored version is
                // not written.
                nextScriptNumber--;
                if (nextScriptNumber > dbVersion) //Если используемся какие то скрипты
                {
                    // The new version is stored by an UPDATE, which changes only an existing row,
                    // so the scripts must have inserted the VERSION row with this key.
                    var sqlUpdateCommand = string.Format(
                        "UPDATE [VERSION] SET [VALUE] = {0} WHERE [KEY] = '{1}'",
                        nextScriptNumber,
                        Resources.VersionTableDBKeyName);

                    ExecuteNonQuery(sqlUpdateCommand, CommandType.Text, new SqlParameter[] { });
                }
                CloseConnection();
            }
            catch (Exception)
            {
                CloseConnection();
                throw;
            }
        }

        /// <summary>
        /// Создание пользователя.
        /// </summary>
        public void CreateUser()
        {
            CreateUser(Core);
        }

        /// <summary>
        /// Создание пользователя.
        /// </summary>
        /// <param name="core">Ядро приложения</param>
        public void CreateUser(ICore core)
        {
            if (core == null) throw new ArgumentNullException(nameof(core));

            // The account is inserted with fixed credentials and admin permissions; the user is
            // then shown the credentials and offered a password change.
            var newUser = new User()
            {
                Login = "admin",
                Password = "123456",
                Name = "Администратор",
                Permissions = PermissionService.GenerateAdminPermissions(),
                Deleted = false
            };
            // No key is added, so QueryManager's existence check returns false and this builds an
            // INSERT, such as INSERT INTO [table] ('LOGIN', 'PASSWORD', 'NAME', 'PERMISSIONS')
            // VALUES(@LOGIN, @PASSWORD, @NAME, @PERMISSIONS);
            using (IQueryManager<User> queryManager = new QueryManager<User>(core, newUser))
            {
                queryManager.AddField("LOGIN", newUser.Login);
                queryManager.AddField("PASSWORD", newUser.Password);
                queryManager.AddField("NAME", newUser.Name);
                queryManager.AddField("PERMISSIONS", newUser.Permissions);
                queryManager.ExecuteNonQuery();
            }

            MessageBox.Show("При первом запуске программы автоматически создан пользователь Администратора\n\nЛогин: " + newUser.Login + "\nПароль: " + newUser.Password, 
                "Создание администратора");

            // The value passed by ref into the input box starts as the current password, so an
            // unchanged value can be detected after the loop.
            var newPassword = newUser.Password;
            bool isSuccess = false;
            // Repeats until the user cancels or enters a non-empty value; an empty entry shows an
            // error and asks again.
            while (isSuccess == false)
            {
                var inputPasswordResult = InputBox.Show("Смена пароля администратора",
                    "Для смены стандартного пароля пользователя admin, введите новое значение:", ref newPassword);

                if (inputPasswordResult == DialogResult.Cancel)
                {
                    // Cancel keeps whatever newPassword holds; the check below still writes it if
                    // it is non-empty and differs from the initial one.
                    isSuccess = true;
                }
                else if (newPassword.Length <= 0)
                {
                    MessageBox.Show("Некорректные данные. Длина пароля должна быть не менее одного символа.", 
                        "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isSuccess = false;
                }
                else
                {
                    isSuccess = true;
                }       
            }

            //Обновление пароля
            if (newPassword.Length > 0 && newPassword != newUser.Password)
            {
                // Runs only when a non-empty password differs from the initial one. The key lets
                // QueryManager find the inserted row and build an UPDATE. Because the key and the
                // condition both name LOGIN, the second parameter is renamed, giving UPDATE
                // [table] SET [PASSWORD] = @PASSWORD WHERE [LOGIN] = @LOGIN AND [LOGIN] =
                // @LOGIN_2;
                using (IQueryManager<User> queryManager = new QueryManager<User>(core, newUser))
                {
                    queryManager.AddKey("LOGIN", newUser.Login);
                    queryManager.AddCondition("LOGIN", newUser.Login);
                    queryManager.AddField("PASSWORD", newPassword);
                    queryManager.ExecuteNonQuery();
                }
                MessageBox.Show("Пароль пользователя admin успешно обновлён");
            }
        }

        /// <summary>
        /// Обновление БД.
        /// </summary>
        public void UpdateDatabase()
        {
            UpdateDatabase(Core);
        }

        /// <summary>
        /// Обновление БД.
        /// </summary>
        /// <param name="core">Ядро приложения</param>
        public void UpdateDatabase(ICore core)
        {
            try
            {
                // Reads the stored version first, then applies every script numbered above it;
                // both steps use this instance's Core and connection.
                UpdateDatabase(GetDatabaseVersion());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Получение версии БД.
        /// </summary>
        /// <returns>Версия БД.</returns>
        public int GetDatabaseVersion()
        {
            return GetDatabaseVersion(Core);
        }

        /// <summary>
        /// Получение версии БД.
        /// </summary>
        /// <param name="core">Ядро приложения</param>
        /// <returns>Версия БД.</returns>
        public int GetDatabaseVersion(ICore core)
        {
            // The key comes from resources, and UpdateDatabase writes the same key, so reads and
            // writes address one row.
            var sqlCommand = string.Format("SELECT [VALUE] FROM [VERSION] WHERE [KEY] = '{0}'", Resources.VersionTableDBKeyName);

            try
            {
                OpenConnection();
                var versionValue = ExecuteScalar(sqlCommand, CommandType.Text, new SqlParameter[] { });
                CloseConnection();

                // A missing row makes ExecuteScalar return null, which casts to a null string and
                // ends in the exception below; the cast also requires the VALUE column to come
                // back as text.
                var result = (string)versionValue;

                if (String.IsNullOrEmpty(result))
                {
                    throw new Exception("Database version can not be empty!");
                }

                // int.Parse throws FormatException for text that is not a whole number.
                return int.Parse(result);
            }
            catch (Exception)
            {
                // Closing here covers a failure after the open; the exception is then passed on
                // unchanged.
                CloseConnection();
                throw;
            }
        }

        /// <summary>
        /// Открытие подключение к БД.
        /// </summary>
        public void OpenConnection()
        {
            // Callers pair this with CloseConnection around each Execute call, since the Execute
            // methods do not open the connection themselves.
            _sqLiteConnection.Open();
        }

        /// <summary>
        /// Конец подключения к БД.
        /// </summary>
        public void CloseConnection()
        {
            _sqLiteConnection.Close();
        }

        /// <summary>
        /// Отправка запроса без чтения.
        /// </summary>
        /// <param name="sql">Sql строка запроса.</param>
        /// <param name="cmdType">Тип команды запроса.</param>
        /// <param name="parameters">Параметры запроса.</param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql, CommandType cmdType, SqlParameter[] parameters)
        {
            try
            {
                // Runs sql on the shared connection, which must already be open. Each SqlParameter
                // is copied into a SQLiteParameter by name and SqlValue, so names in sql such as
                // @LOGIN must match. The method returns the affected row count from the provider.
                using var cmd = new SQLiteCommand(_sqLiteConnection)
                {
                    CommandText = sql,
                    CommandType = cmdType,
                    CommandTimeout = 0
                };

                foreach (var p in parameters)
                    cmd.Parameters.Add(new SQLiteParameter(p.ParameterName, p.SqlValue));

                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Отправка запроса с чтением одного значения.
        /// </summary>
        /// <param name="sql">Sql строка запроса.</param>
        /// <param name="cmdType">Тип команды запроса.</param>
        /// <param name="parameters">Параметры запроса.</param>
        /// <returns></returns>
        public object ExecuteScalar(string sql, CommandType cmdType, SqlParameter[] parameters)
        {
            try
            {
                using var command = new SQLiteCommand(_sqLiteConnection)
                {
                    CommandText = sql,
                    CommandType = cmdType,
                    CommandTimeout = 0
                };

                foreach (var param in parameters)
                {
                    command.Parameters.Add(new SQLiteParameter(param.ParameterName, param.SqlValue));
                }

                // Returns the first column of the first row, or null when the query yields no
                // rows.
                return command.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Отправка запроса с чтением одной модели данных.
        /// </summary>
        /// <param name="sql">Sql строка запроса.</param>
        /// <param name="cmdType">Тип команды запроса.</param>
        /// <param name="parameters">Параметры запроса.</param>
        /// <returns></returns>
        public T Execute<T>(string sql, CommandType cmdType, SqlParameter[] parameters) where T : new()
        {
            try
            {
                using var cmd = new SQLiteCommand(_sqLiteConnection)
                {
                    CommandText = sql,
                    CommandType = cmdType,
                    CommandTimeout = 0
                };

                foreach (var p in parameters)
                {
                    cmd.Parameters.Add(new SQLiteParameter(p.ParameterName, p.SqlValue));
                }

                using (var reader = cmd.ExecuteReader())
                {
                    // Only the first row is mapped; with no rows the result is default(T), which
                    // is null for class models.
                    if (reader.Read())
                    {
                        return Populator<T>(reader);
                    }
                    return default(T);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Заполнение модели данных 
        /// значениями на основе атрибутов.
        /// </summary>
        /// <typeparam name="T">Тип модели данных.</typeparam>
        /// <param name="reader">Sql reader.</param>
        /// <returns></returns>
        private T Populator<T>(SQLiteDataReader reader) where T : new()
        {
            // Properties come in the order GetOrderedProperties gives. Only those with
            // ParametersAttribute are filled, from the column named in that attribute; the rest
            // keep the values that new T() gave them.
            var result = new T();

            try
            {
                foreach (var propertyInfo in result.GetOrderedProperties())
                {
                    var attr = propertyInfo.GetCustomAttribute<ParametersAttribute>();
                    if (attr != null)
                    {
                        result.SetPropertyValue(propertyInfo.Name, GetFieldValue(reader, attr));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Получение значения поля из Sql reader.
        /// </summary>
        /// <param name="reader">Sql reader.</param>
        /// <param name="attr">Атрибуты модели данных.</param>
        /// <param name="defaultValue">Значение по умолчанию.</param>
        /// <returns></returns>
        private object GetFieldValue(SQLiteDataReader reader, ParametersAttribute attr, object defaultValue = null)
        {
            try
            {
                var ordinal = reader.GetOrdinal(attr.Name);
                // Looks the column up by name. A database NULL becomes defaultValue, which is null
                // when called from Populator; other values are passed on as the provider returns
                // them.
                return reader.IsDBNull(ordinal) ? defaultValue : reader[attr.Name];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Отправка запроса с чтением листа моделей данных.
        /// </summary>
        /// <param name="sql">Sql строка запроса.</param>
        /// <param name="cmdType">Тип команды запроса.</param>
        /// <param name="parameters">Параметры запроса.</param>
        /// <returns></returns>
        public List<T> ExecuteList<T>(string sql, CommandType cmdType, SqlParameter[] parameters) where T : new()
        {
            var list = new List<T>();
            try
            {
                using var cmd = new SQLiteCommand(_sqLiteConnection)
                {
                    CommandText = sql,
                    CommandType = cmdType,
                    CommandTimeout = 0
                };

                foreach (var p in parameters)
                {
                    cmd.Parameters.Add(new SQLiteParameter(p.ParameterName, p.SqlValue));
                }

                using (var reader = cmd.ExecuteReader())
                {
                    // Maps every row into a new model; a query with no rows returns an empty list,
                    // not null.
                    while (reader.Read())
                    {
                        list.Add(Populator<T>(reader));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return list;
        }
        #endregion
    }
}
