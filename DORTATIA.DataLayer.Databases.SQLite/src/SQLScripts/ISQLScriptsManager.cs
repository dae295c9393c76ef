/*
 * Finds embedded update scripts in a folder, reduces a script name to its bare number, and reads a
 * script's text.
 */
using System.Collections.Generic;

namespace DORTATIA.DataLayer.Databases.SQLite.SQLScripts
{
    /// <summary>
    /// Менеджер SQL скриптов обновления БД.
    /// </summary>
    public interface ISQLScriptsManager
    {
        List<string> GetScriptNames(string folderName);
        string GetCleanScriptName(string scriptName, string folderName);
        string GetScript(string scriptName);
    }
}
