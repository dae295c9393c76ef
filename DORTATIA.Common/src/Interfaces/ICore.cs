/*
 * Shared session state: connection settings, the signed-in user and their permissions, application
 * and database versions, authorization and limitation flags, and the database creation time. Only
 * ConnectionSettings is read-only here.
 */
using System;
using DORTATIA.DataLayer.Base;
using DORTATIA.DataLayer.Model;

namespace DORTATIA.Common.Interfaces
{
    /// <summary>
    /// Ядро приложения: состояние текущего сеанса.
    /// </summary>
    public interface ICore
    {
        ConnectionSettings ConnectionSettings { get; }
        User CurrentUser { get; set; }
        string CurrentAppVersion { get; set; }
        string CurrentDatabaseVersion { get; set; }
        Permission[] Permissions { get; set; }
        bool ApplicationAuthorized { get; set; }
        bool ApplicationLimited { get; set; }
        DateTime DatabaseCreated { get; set; }
    }
}
