namespace DORTATIA.DataLayer.Databases.SQLite.Enums
{
    /// <summary>
    /// Типы SQL запросов.
    /// </summary>
    public enum SQLQueryTypes : byte
    {
        /// <summary>
        /// Получения информации.
        /// </summary>
        SELECT,
        /// <summary>
        /// Обновление информации.
        /// </summary>
        UPDATE,
        /// <summary>
        /// Внесение новой информации.
        /// </summary>
        INSERT,
        /// <summary>
        /// Удаление информации.
        /// </summary>
        DELETE
    }
}
