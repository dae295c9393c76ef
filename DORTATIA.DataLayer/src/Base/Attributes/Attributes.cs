using System;
using System.Data;

namespace DORTATIA.DataLayer.Base.Attributes
{
    /// <summary>
    /// Имя таблицы БД модели данных.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; }
    }

    /// <summary>
    /// Поле таблицы БД, которому соответствует свойство модели.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ParametersAttribute : Attribute
    {
        public ParametersAttribute(string name, SqlDbType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public SqlDbType Type { get; }
    }

    /// <summary>
    /// Ключевое поле таблицы.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }
}
