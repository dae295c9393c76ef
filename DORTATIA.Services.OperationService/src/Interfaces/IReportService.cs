/*
 * Writes a report of T objects to a file in OutputDir, optionally showing it, and can start a
 * process for a report file.
 */
using System.Collections.Generic;
using System.IO;

namespace DORTATIA.Services.Interfaces
{
    /// <summary>
    /// Построение отчёта.
    /// </summary>
    public interface IReportService<T>
    {
        DirectoryInfo OutputDir { get; }
        void PrepareReport(string fileName, List<T> objects, bool isShow);
        void StartReportProcess(string reportFilePath);
    }
}
