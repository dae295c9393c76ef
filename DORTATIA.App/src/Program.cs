/*
 * Runs the main form on a single-threaded apartment thread; Main returns once that form closes.
 */
using System;
using System.Windows.Forms;

namespace DORTATIA.App
{
    /// <summary>
    /// Точка входа приложения.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
