namespace DORTATIA.DataLayer.Base
{
    /// <summary>
    /// Настройки подключения к БД.
    /// </summary>
    public class ConnectionSettings
    {
        /// <summary>
        /// Строка подключения.
        /// </summary>
        public string ConnectionString { get; set; }
        /// <summary>
        /// Папка файла БД.
        /// </summary>
        public string DatabasePath { get; set; }
        /// <summary>
        /// Имя БД.
        /// </summary>
        public string DatabaseName { get; set; }
        /// <summary>
        /// Имя файла БД с расширением.
        /// </summary>
        public string DatabaseFileName { get; set; }
    }
}
