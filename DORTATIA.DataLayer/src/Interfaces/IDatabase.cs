/*
 * Database access: checks whether a schema update is needed and applies it, reads the version,
 * opens and closes the connection explicitly, and runs commands that return an affected count, a
 * scalar, one mapped object or a list.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DORTATIA.DataLayer.Interfaces
{
    /// <summary>
    /// База данных.
    /// </summary>
    public interface IDatabase
    {
        bool IsNeedDatabaseUpdate();
        void UpdateDatabase();
        int GetDatabaseVersion();
        void OpenConnection();
        void CloseConnection();
        int ExecuteNonQuery(string sql, CommandType cmdType, SqlParameter[] parameters);
        object ExecuteScalar(string sql, CommandType cmdType, SqlParameter[] parameters);
        T Execute<T>(string sql, CommandType cmdType, SqlParameter[] parameters) where T : new();
        List<T> ExecuteList<T>(string sql, CommandType cmdType, SqlParameter[] parameters) where T : new();
    }
}
