/*
 * Wraps an IDatabase so that each query gets its own connection, opened and closed around it. When
 * the manager is built, it runs the database's update step if the database reports that one is
 * needed. Each of the four execute methods follows the same steps: open the connection, pass the
 * SQL, command type and parameters straight through, close the connection, and return the result.
 * On any exception the connection is closed before the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DORTATIA.DataLayer.Interfaces;

namespace DORTATIA.DataLayer
{
    public class DatabaseManager : IDatabaseManager
    {
        private IDatabase _database;

        public DatabaseManager(IDatabase database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            _database = database;
            // Because the check runs only at construction, any needed update is finished before
            // this manager can issue a query.
            if (_database.IsNeedDatabaseUpdate())
            {
                _database.UpdateDatabase();
            }
        }

        public void ExecuteNonQuery(string sqlQuery, CommandType cmdType, SqlParameter[] parameters)
        {
            try
            {
                _database.OpenConnection();
                _database.ExecuteNonQuery(sqlQuery, cmdType, parameters);
                _database.CloseConnection();
            }
            catch (Exception)
            {
                // Closing here means a failure in OpenConnection or in the query still releases
                // the connection, and throw; rethrows the original exception with its stack trace.
                _database.CloseConnection();
                throw;
            }
        }

        public object ExecuteScalar(string sqlQuery, CommandType cmdType, SqlParameter[] parameters)
        {
            try
            {
                _database.OpenConnection();
                var result = _database.ExecuteScalar(sqlQuery, cmdType, parameters);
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
        /// The new() constraint is required so that T satisfies the same constraint on
        /// IDatabase.Execute&lt;T&gt;.
        /// </summary>
        public T Execute<T>(string sqlQuery, CommandType cmdType, SqlParameter[] parameters) where T : new()
        {
            try
            {
                _database.OpenConnection();
                var result = _database.Execute<T>(sqlQuery, cmdType, parameters);
                _database.CloseConnection();

                return result;
            }
            catch (Exception)
            {
                _database.CloseConnection();
                throw;
            }
        }

        public List<T> ExecuteList<T>(string sqlQuery, CommandType cmdType, SqlParameter[] parameters) where T : new()
        {
            try
            {
                _database.OpenConnection();
                var result = _database.ExecuteList<T>(sqlQuery, cmdType, parameters);
                _database.CloseConnection();

                return result;
            }
            catch (Exception)
            {
                _database.CloseConnection();
                throw;
            }
        }
    }
}
