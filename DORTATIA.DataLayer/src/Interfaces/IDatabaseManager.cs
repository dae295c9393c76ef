/*
 * Has the same command methods as IDatabase but no open or close methods. Its ExecuteNonQuery
 * returns no affected-row count.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DORTATIA.DataLayer.Interfaces
{
    /// <summary>
    /// Менеджер БД: каждый вызов сам открывает и закрывает подключение.
    /// </summary>
    public interface IDatabaseManager
    {
        void ExecuteNonQuery(string sqlQuery, CommandType cmdType, SqlParameter[] parameters);
        object ExecuteScalar(string sqlQuery, CommandType cmdType, SqlParameter[] parameters);
        T Execute<T>(string sqlQuery, CommandType cmdType, SqlParameter[] parameters) where T : new();
        List<T> ExecuteList<T>(string sqlQuery, CommandType cmdType, SqlParameter[] parameters) where T : new();
    }
}
