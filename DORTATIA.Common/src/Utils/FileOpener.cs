using System;
using System.Diagnostics;

namespace DORTATIA.Common.Utils
{
    /// <summary>
    /// Открытие файла в программе, связанной с ним в системе.
    /// </summary>
    public static class FileOpener
    {
        /// <summary>
        /// Открывает файл. Mono на Linux не запускает программу для документа через
        /// Process.Start(файл), поэтому там файл открывается через xdg-open.
        /// </summary>
        public static Process Open(string path)
        {
            return Environment.OSVersion.Platform == PlatformID.Unix
                ? Process.Start("xdg-open", "\"" + path + "\"")
                : Process.Start(path);
        }
    }
}
