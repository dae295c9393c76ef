/*
 * Builds parameterised SQL for one table and runs it through a Database created from the same
 * core. Callers collect keys, fields and conditions with the Add methods, then call one execute
 * method. That method builds the query text and its SqlParameter array into shared fields and runs
 * it between OpenConnection and CloseConnection. ExecuteNonQuery chooses between INSERT and UPDATE
 * by first asking whether a row matching all keys exists, while Execute, ExecuteList and Delete
 * build SELECT or DELETE from the conditions only. The table name comes from the model type's
 * TableNameAttribute, and Dispose drops the collected state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DORTATIA.DataLayer.Base.Attributes;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Base.Types;
using DORTATIA.DataLayer.Databases.SQLite.Enums;
using DORTATIA.Utils;
using DORTATIA.Common.Interfaces;

namespace DORTATIA.DataLayer.Databases.SQLite
{
    /// <summary>
    /// Параметр запроса.
    /// </summary>
    internal class Condition
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        public string Key { get; }
        /// <summary>
        /// Значение.
        /// </summary>
        public object Value { get; }
        /// <summary>
        /// Тип параметра запроса.
        /// </summary>
        public ConditionTypes ConditionType { get; }

        /// <summary>
        /// Конструктор класса параметра запроса.
        /// </summary>
        /// <param name="key">Ключ.</param>
        /// <param name="value">Значение.</param>
        /// <param name="conditionType">Тип параметра запроса.</param>
        public Condition(string key, object value, ConditionTypes conditionType)
        {
            // Holds one comparison for a WHERE clause; QueryManager turns its type into a sign
            // through its condition sign map.
            Key = key;
            Value = value;
            ConditionType = conditionType;
        }
    }

    /// <summary>
    /// Менжер SQL запросов.
    /// </summary>
    /// <typeparam name="T">Тип модели данных.</typeparam>
    public class QueryManager<T> : IQueryManager<T> where T : new()
    {
        #region Поля
        /// <summary>
        /// Query text and parameters written by the last BuildCommand call and read by the execute
        /// method that called it; each build replaces both.
        /// </summary>
        private string _queryString;
        private SqlParameter[] _queryParameters;
        /// <summary>
        /// Each QueryManager creates its own Database instance, so its queries use a connection not
        /// shared with other QueryManager objects.
        /// </summary>
        private IDatabase _database;
        private ICore _core;
        #endregion

        #region Свойства
        /// <summary>
        /// Имя таблицы БД.
        /// </summary>
        public string TableName { get; private set; }
        #endregion

        #region Константы
        /// <summary>
        /// Ключевое слово "SELECT"
        /// </summary>
        private const string SELECT = "SELECT";
        /// <summary>
        /// Ключевое слово "UPDATE"
        /// </summary>
        private const string UPDATE = "UPDATE";
        /// <summary>
        /// Ключевое слово "INSERT"
        /// </summary>
        private const string INSERT = "INSERT";
        /// <summary>
        /// Ключевое слово "DELETE"
        /// </summary>
        private const string DELETE = "DELETE";
        /// <summary>
        /// Ключевое слово "FROM"
        /// </summary>
        private const string FROM = "FROM";
        /// <summary>
        /// Ключевое слово "WHERE"
        /// </summary>
        private const string WHERE = "WHERE";
        /// <summary>
        /// Ключевое слово "AND"
        /// </summary>
        private const string AND = "AND";
        /// <summary>
        /// Ключевое слово "*"
        /// </summary>
        private const string ALL = "*";
        /// <summary>
        /// Ключевое слово "EXISTS"
        /// </summary>
        private const string EXISTS = "EXISTS";
        /// <summary>
        /// Ключевое слово "SET"
        /// </summary>
        private const string SET = "SET";
        /// <summary>
        /// Ключевое слово "INTO"
        /// </summary>
        private const string INTO = "INTO";
        /// <summary>
        /// Ключевое слово "VALUES"
        /// </summary>
        private const string VALUES = "VALUES";
        /// <summary>
        /// Знак "="
        /// </summary>
        private const string EQUAL = "=";
        /// <summary>
        /// Знак ">="
        /// </summary>
        private const string MORETHANOREQUAL = ">=";
        /// <summary>
        /// Знак "<="
        /// </summary>
        private const string LESSTHANOREQUAL = "<=";
        /// <summary>
        /// Знак ">"
        /// </summary>
        private const string MORETHAN = ">";
        /// <summary>
        /// Знак "<"
        /// </summary>
        private const string LESSTHAN = "<";
        #endregion

        #region Коллекции
        /// <summary>
        /// Ключи таблицы.
        /// </summary>
        private Dictionary<string, object> _keys;
        /// <summary>
        /// Параметры запроса.
        /// </summary>
        private List<Condition> _conditions;
        /// <summary>
        /// Поля таблицы.
        /// </summary>
        private Dictionary<string, object> _fields;
        /// <summary>
        /// Знаки условий запроса по их типам.
        /// </summary>
        private Dictionary<ConditionTypes, string> _conditionSigns;
        #endregion
        /// <summary>
        /// Set once Dispose has run, so a second Dispose does nothing.
        /// </summary>
        private bool _disposed = false;
        /// <summary>
        /// Read only in the constructor to find the table name; its property values are not used to
        /// build queries.
        /// </summary>
        private T _modelObject;

        #region Конструкторы
        /// <summary>
        /// Конструктор менжера SQL запросов.
        /// </summary>
        /// <param name="core">Ядро</param>
        /// <param name="modelObject">Модель данных.</param>
        public QueryManager(ICore core, T modelObject)
        {
            if (core == null)
            {
                throw new ArgumentNullException(nameof(core));
            }
            if (modelObject == null)
            {
                throw new ArgumentNullException(nameof(modelObject));
            }

            _core = core;
            _modelObject = modelObject;
            // The model type must carry TableNameAttribute; without it, GetCustomAttribute returns
            // null and reading TableName throws NullReferenceException.
            TableName = _modelObject.GetType().GetCustomAttribute<TableNameAttribute>().TableName;

            // The Database constructor checks for the file and, if it is missing, runs the full
            // setup, which itself creates QueryManager instances.
            _database = new Database(_core);
            _queryString = string.Empty;
            _keys = new Dictionary<string, object>();
            _conditions = new List<Condition>();
            _fields = new Dictionary<string, object>();

            // Maps each comparison type to its SQL sign; a ConditionTypes value absent from this
            // map makes query building throw KeyNotFoundException.
            _conditionSigns = new Dictionary<ConditionTypes, string>()
            {
                {ConditionTypes.Equal, EQUAL },
                {ConditionTypes.LessThan, LESSTHAN },
                {ConditionTypes.LessThanOrEqual, LESSTHANOREQUAL },
                {ConditionTypes.MoreThan, MORETHAN },
                {ConditionTypes.MoreThanOrEqual, MORETHANOREQUAL },
            };
        }

        /// <summary>
        /// Деструктор менжера SQL запросов.
        /// </summary>
        ~QueryManager()
        {
            // The finalizer only marks the object disposed; no unmanaged resources are held here.
            Dispose(false);
        }

        /// <summary>
        /// Высвобождает все ресурсы, занятые объектом
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after the managed cleanup avoids a later pass through
            // Dispose(false).
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // The collections are cleared and set to null, so any Add or execute call
                    // after Dispose fails with NullReferenceException.
                    _queryString = null;
                    _database = null;
                    _core = null;
                    _keys.Clear();
                    _keys = null;
                    _conditions.Clear();
                    _conditions = null;
                    _fields.Clear();
                    _fields = null;
                }

                _disposed = true;
            }
        }
        #endregion

        #region Методы
        /// <summary>
        /// Добавить ключ таблицы.
        /// </summary>
        /// <param name="keyName">Имя ключа.</param>
        /// <param name="keyValue">Значение ключа.</param>
        public void AddKey(string keyName, object keyValue)
        {
            if (String.IsNullOrEmpty(keyName))
            {
                throw new ArgumentException("Key name can not be empty!");
            }
            // Keys decide between INSERT and UPDATE in ExecuteNonQuery, and they also go into the
            // UPDATE WHERE clause and the INSERT column list; a repeated key name throws
            // ArgumentException from Dictionary.Add.
            _keys.Add(keyName, keyValue);
        }

        /// <summary>
        /// Добавить параметр запроса
        /// </summary>
        /// <param name="conditionName">Имя параметра запроса</param>
        /// <param name="conditionValue">Значение параметра запроса</param>
        public void AddCondition(string conditionName, object conditionValue)
        {
            if (String.IsNullOrEmpty(conditionName))
            {
                throw new ArgumentException("Condition name can not be empty!");
            }
            // Conditions are kept in a list, so the same column may be added more than once, for
            // example for a range; duplicate parameter names are renamed when the query is built.
            _conditions.Add(new Condition(conditionName, conditionValue, ConditionTypes.Equal));
        }

        /// <summary>
        /// Добавить параметр запроса
        /// </summary>
        /// <param name="conditionName">Имя параметра запроса</param>
        /// <param name="conditionValue">Значение параметра запроса</param>
        /// <param name="conditionType">Тип параметра запроса</param>
        public void AddCondition(string conditionName, object conditionValue, ConditionTypes conditionType)
        {
            if (String.IsNullOrEmpty(conditionName))
            {
                throw new ArgumentException("Condition name can not be empty!");
            }
            _conditions.Add(new Condition(conditionName, conditionValue, conditionType));
        }

        /// <summary>
        /// Добавить поле таблицы
        /// </summary>
        /// <param name="fieldName">Имя поля</param>
        /// <param name="fieldValue">Значение поля</param>
        public void AddField(string fieldName, object fieldValue)
        {
            if (String.IsNullOrEmpty(fieldName))
            {
                throw new ArgumentException("Field name can not be empty!");
            }
            // A repeated field name throws ArgumentException from Dictionary.Add.
            _fields.Add(fieldName, fieldValue);
        }

        /// <summary>
        /// Составление SQL запроса.
        /// </summary>
        /// <param name="sqlQueryType">Тип SQL запроса.</param>
        private void BuildCommand(SQLQueryTypes sqlQueryType)
        {
            // Writes _queryString and _queryParameters for the chosen type; a type not listed
            // leaves both as they were.
            switch (sqlQueryType)
            {
                case SQLQueryTypes.SELECT:
                    BuildSelectCommand();
                    break;
                case SQLQueryTypes.UPDATE:
                    BuildUpdateCommand();
                    break;
                case SQLQueryTypes.INSERT:
                    BuildInsertCommand();
                    break;
                case SQLQueryTypes.DELETE:
                    BuildDeleteCommand();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Составление SQL запроса на выборку данных.
        /// При отсутствии полей формируется запрос с символом звезда.
        /// </summary>
        private void BuildSelectCommand()
        {
            List<SqlParameter> buildQueryParameters = new List<SqlParameter>();

            // Without fields the column list is *; with fields, each is written as [NAME] and the
            // last comma is removed, as in SELECT  [NAME], [LOGIN] FROM [table].
            _queryString = SELECT + " ";
            if(_fields.Count < 1)
            {
                _queryString += ALL;
            }
            else
            {
                foreach (var item in _fields)
                {
                    _queryString += " [" + item.Key + "],";
                }
                _queryString = _queryString.Remove(_queryString.Length - 1);
            }
            _queryString += " " + FROM + " [" + TableName + "]";

            // Keys are not used here; only conditions filter a SELECT, and without any conditions
            // every row is read.
            if (_conditions.Count > 0)
            {
                _queryString += " " + WHERE + " [";
                foreach (var item in _conditions)
                {
                    //Начальная инициализация имени параметра запроса
                    var initParameterName = "@" + item.Key;
                    var buildParameterName = initParameterName;

                    //Проверка необходимости изменения имени параметра запроса
                    if (buildQueryParameters.Exists(x => x.ParameterName == initParameterName))
                    {
                        // A name already in use gets the current parameter count appended. For
                        // example, conditions ID >= 5 and ID < 10 give @ID and then @ID_1, so the
                        // WHERE part reads [ID] >= @ID AND [ID] < @ID_1.
                        buildParameterName = initParameterName + "_" + buildQueryParameters.Count;
                    }

                    _queryString += item.Key + "] " + _conditionSigns[item.ConditionType] + " " + buildParameterName + " AND [";

                    buildQueryParameters.Add(new SqlParameter(buildParameterName, item.Value));
                }
                // Removes the six characters of the trailing ' AND [' left after the last
                // condition.
                _queryString = _queryString.Remove(_queryString.Length - 6);
            }

            _queryString += ";";

            // The parameter array is always replaced, and it is empty when there are no
            // conditions.
            _queryParameters = buildQueryParameters.ToArray();
        }

        /// <summary>
        /// Составление SQL запроса на обновление данных.
        /// </summary>
        private void BuildUpdateCommand()
        {
            // && binds tighter than ||, so the build needs at least one field and at least one key
            // or condition; otherwise the UPDATE would lack a SET list or a WHERE clause.
            if(_fields.Count < 1 || _conditions.Count < 1 && _keys.Count < 1)
            {
                throw new Exception("There are no Fields or Conditions in the QueryManager object for Build UPDATE command!");
            }

            List<SqlParameter> buildQueryParameters = new List<SqlParameter>();

            _queryString = UPDATE + " [" + TableName + "] " + SET + " [";
            foreach (var item in _fields)
            {
                // Field parameters take the plain @NAME form and are never renamed, so a later key
                // or condition on the same column gets a suffixed name instead.
                var parameterName = "@" + item.Key;
                _queryString += item.Key + "] = " + parameterName + ", [";

                buildQueryParameters.Add(new SqlParameter(parameterName, item.Value));
            }
            // Drops the trailing three characters ', ['.
            _queryString = _queryString.Remove(_queryString.Length - 3);

            _queryString += " " + WHERE + " [";
            // Keys are turned into equality conditions and placed before the other conditions, and
            // all of them are joined by AND.
            foreach (var item in _keys.Select(k => new Condition(k.Key, k.Value, ConditionTypes.Equal)).Concat(_conditions))
            {
                //Начальная инициализация имени параметра запроса
                var initParameterName = "@" + item.Key;
                var buildParameterName = initParameterName;

                //Проверка необходимости изменения имени параметра запроса
                if (buildQueryParameters.Exists(x => x.ParameterName == initParameterName))
                {
                    buildParameterName = initParameterName + "_" + buildQueryParameters.Count;
                }

                _queryString += item.Key + "] " + _conditionSigns[item.ConditionType] + " " + buildParameterName + " AND [";

                buildQueryParameters.Add(new SqlParameter(buildParameterName, item.Value));
            }
            // Removes the six-character ' AND [' after the last item.
            _queryString = _queryString.Remove(_queryString.Length - 6);

            _queryString += ";";

            _queryParameters = buildQueryParameters.ToArray();
        }

        /// <summary>
        /// Составление SQL запроса на вставку данных.
        /// </summary>
        private void BuildInsertCommand()
        {
            // Conditions are ignored by INSERT, so at least one key or field is needed to supply a
            // column.
            if(_fields.Count < 1 && _keys.Count < 1)
            {
                throw new Exception("There are no Fields or Keys in the QueryManager object for Build INSERT command!");
            }

            List<SqlParameter> buildQueryParameters = new List<SqlParameter>();

            // Column names are written in single quotes, keys first and then fields, as in
            // ('LOGIN', 'NAME'.
            _queryString = INSERT + " " + INTO + " [" + TableName + "] ('";

            if (_keys.Count > 0)
            {
                foreach (var item in _keys)
                {
                    var parameterName = "@" + item.Key;
                    _queryString += item.Key + "', '";

                    buildQueryParameters.Add(new SqlParameter(parameterName, item.Value));
                }
            }

            foreach (var item in _fields)
            {
                var parameterName = "@" + item.Key;
                _queryString += item.Key + "', '";

                buildQueryParameters.Add(new SqlParameter(parameterName, item.Value));
            }
            // Of the trailing quote, comma, space and quote, only the last three characters are
            // removed, so the closing quote of the last name stays.
            _queryString = _queryString.Remove(_queryString.Length - 3);

            _queryString += ") " + VALUES + "(";

            // Both loops above add parameters in column order, so VALUES lists the parameter names
            // in the same order as the columns, as in VALUES(@LOGIN, @NAME).
            foreach (var item in buildQueryParameters)
            {
                _queryString += item.ParameterName + ", ";
            }
            _queryString = _queryString.Remove(_queryString.Length - 2);

            _queryString += ");";

            _queryParameters = buildQueryParameters.ToArray();
        }

        /// <summary>
        /// Составление SQL запроса на удаление данных.
        /// </summary>
        private void BuildDeleteCommand()
        {
            List<SqlParameter> buildQueryParameters = new List<SqlParameter>();

            // Only conditions are used; without any, the statement is DELETE FROM [table]; and it
            // removes every row. Column names in this clause are written without brackets.
            _queryString = DELETE + " " + FROM + " [" + TableName + "]";

            if (_conditions.Count > 0)
            {
                _queryString += " " + WHERE + " ";
                foreach (var item in _conditions)
                {
                    //Начальная инициализация имени параметра запроса
                    var initParameterName = "@" + item.Key;
                    var buildParameterName = initParameterName;

                    //Проверка необходимости изменения имени параметра запроса
                    if (buildQueryParameters.Exists(x => x.ParameterName == initParameterName))
                    {
                        buildParameterName = initParameterName + "_" + buildQueryParameters.Count;
                    }

                    _queryString += item.Key + " " + _conditionSigns[item.ConditionType] + " " + buildParameterName + " AND ";

                    buildQueryParameters.Add(new SqlParameter(buildParameterName, item.Value));
                }
                // Removes the five-character ' AND ' after the last condition.
                _queryString = _queryString.Remove(_queryString.Length - 5);
            }

            _queryString += ";";

            _queryParameters = buildQueryParameters.ToArray();
        }

        /// <summary>
        /// Проверка существования записей.
        /// </summary>
        /// <returns>Результат проверки.</returns>
        private bool Exists()
        {
            // Without keys no row can be identified, so the answer is false and ExecuteNonQuery
            // inserts.
            if (_keys.Count < 1)
            {
                return false;
            }

            try
            {
                List<SqlParameter> buildQueryParameters = new List<SqlParameter>();

                // Builds a query such as SELECT EXISTS(SELECT 1 FROM [table] WHERE [LOGIN] =
                // @LOGIN); with every key compared by equality.
                var existsSQLCommand = SELECT + " " + EXISTS + "(" + SELECT + " 1 " + 
                    FROM + " [" + TableName + "] " + WHERE + " [";

                foreach (var item in _keys)
                {
                    var parameterName = "@" + item.Key;
                    existsSQLCommand += item.Key + "] = " + parameterName + " AND [";

                    buildQueryParameters.Add(new SqlParameter(parameterName, item.Value));
                }
                existsSQLCommand = existsSQLCommand.Remove(existsSQLCommand.Length - 6);
                existsSQLCommand += ");";

                _database.OpenConnection();
                var existsValue = _database.ExecuteScalar(existsSQLCommand, CommandType.Text, buildQueryParameters.ToArray());
                _database.CloseConnection();

                // SQLite's EXISTS yields the integer 0 or 1, which the provider returns as long;
                // the unboxing cast needs exactly that type.
                if ((long)existsValue == 1)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                _database.CloseConnection();
                throw;
            }
        }

        /// <summary>
        /// Выполнение SQL запроса без чтения данных.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        public int ExecuteNonQuery()
        {
            try
            {
                // The existence check opens and closes the connection on its own before the
                // connection is opened again for the write.
                if (!Exists())
                {
                    BuildCommand(SQLQueryTypes.INSERT);
                }
                else
                {
                    BuildCommand(SQLQueryTypes.UPDATE);
                }

                _database.OpenConnection();
                // Returns the affected row count reported by the provider.
                int result = _database.ExecuteNonQuery(_queryString, CommandType.Text, _queryParameters);
                _database.CloseConnection();

                return result;
            }
            catch (Exception)
            {
                // Closing here covers failures after the open; a failure inside Exists has already
                // closed the connection there.
                _database.CloseConnection();
                throw;
            }
        }

        /// <summary>
        /// Выполнение SQL запроса с чтением данных.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        public T Execute()
        {
            try
            {
                BuildCommand(SQLQueryTypes.SELECT);

                _database.OpenConnection();
                // Reads only the first row; with no match the result is default(T).
                var result = _database.Execute<T>(_queryString, CommandType.Text, _queryParameters);
                _database.CloseConnection();

                return result;
            }
            catch (Exception)
            {
                _database.CloseConnection();
                throw;
            }
        }

        /// <summary>
        /// Выполнение SQL запроса с чтением листа данных.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        public List<T> ExecuteList()
        {
            try
            {
                BuildCommand(SQLQueryTypes.SELECT);

                _database.OpenConnection();
                var result = _database.ExecuteList<T>(_queryString, CommandType.Text, _queryParameters);
                _database.CloseConnection();

                return result;
            }
            catch (Exception)
            {
                _database.CloseConnection();
                throw;
            }
        }

        /// <summary>
        /// Выполнение SQL запроса на удаление данных.
        /// </summary>
        public void Delete()
        {
            try
            {
                // Keys are not part of a DELETE; only conditions added with AddCondition narrow
                // it.
                BuildCommand(SQLQueryTypes.DELETE);

                _database.OpenConnection();
                _database.ExecuteNonQuery(_queryString, CommandType.Text, _queryParameters);
                _database.CloseConnection();
            }
            catch (Exception)
            {
                _database.CloseConnection();
                throw;
            }
        }
        #endregion
    }
}
