/*
 * Collects keys, conditions with an optional comparison type, and field values for model T's
 * table. It then runs a query that returns a count, one object or a list, or it deletes. Instances
 * are disposable.
 */
using System;
using System.Collections.Generic;
using DORTATIA.DataLayer.Base.Types;

namespace DORTATIA.DataLayer.Interfaces
{
    /// <summary>
    /// Менеджер SQL запросов модели данных.
    /// </summary>
    public interface IQueryManager<T> : IDisposable where T : new()
    {
        string TableName { get; }
        void AddKey(string keyName, object keyValue);
        void AddCondition(string conditionName, object conditionValue);
        void AddCondition(string conditionName, object conditionValue, ConditionTypes conditionType);
        void AddField(string fieldName, object fieldValue);
        int ExecuteNonQuery();
        T Execute();
        List<T> ExecuteList();
        void Delete();
    }
}
