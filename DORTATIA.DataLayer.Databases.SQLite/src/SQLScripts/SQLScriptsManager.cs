/*
 * Serves SQL scripts embedded as manifest resources in this assembly, named under the Database
 * type's namespace plus a folder. GetScriptNames returns the full resource names in a folder,
 * GetCleanScriptName reduces one to its number, and GetScript loads its text by full name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DORTATIA.DataLayer.Databases.SQLite.SQLScripts
{
    /// <summary>
    /// SQL скрипты, встроенные в сборку в папке скриптов: 000001.sql, 000002.sql, ...
    /// </summary>
    public class SQLScriptsManager : ISQLScriptsManager
    {
        private const string ScriptExtension = ".sql";
        private readonly Assembly _assembly = typeof(SQLScriptsManager).Assembly;

        /// <summary>
        /// Имена скриптов папки по возрастанию номера.
        /// </summary>
        public List<string> GetScriptNames(string folderName)
        {
            var prefix = GetPrefix(folderName);
            // Names are sorted as strings, so numbers must be zero-padded: 000002 then 000010 is
            // correct, but 2 and 10 would give 10 first.
            return _assembly.GetManifestResourceNames()
                .Where(x => x.StartsWith(prefix) && x.EndsWith(ScriptExtension))
                .OrderBy(x => x)
                .ToList();
        }

        /// <summary>
        /// Номер скрипта без папки и расширения, например 000001.
        /// </summary>
        public string GetCleanScriptName(string scriptName, string folderName)
        {
            var prefix = GetPrefix(folderName);
            // For folder F, resource "<namespace>.F.000001.sql" gives 000001. A name without the
            // prefix or the extension keeps that part.
            var name = scriptName.StartsWith(prefix) ? scriptName.Substring(prefix.Length) : scriptName;
            return name.EndsWith(ScriptExtension) ? name.Substring(0, name.Length - ScriptExtension.Length) : name;
        }

        /// <summary>
        /// Текст скрипта.
        /// </summary>
        public string GetScript(string scriptName)
        {
            // This needs the full resource name from GetScriptNames, not the clean number.
            using (var stream = _assembly.GetManifestResourceStream(scriptName))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        private string GetPrefix(string folderName)
        {
            // The prefix comes from Database's namespace, so scripts must be embedded under that
            // namespace path to be found.
            return typeof(Database).Namespace + "." + folderName + ".";
        }
    }
}
