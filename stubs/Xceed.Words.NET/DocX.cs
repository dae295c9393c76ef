// Stands in for the DocX library: loads a .docx into memory, replaces text, exposes the tables
// and saves a copy under a new name. Built over DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using DocumentFormat.OpenXml.Packaging;

using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Xceed.Words.NET
{
    /// <summary>
    /// Word document held in memory. The file it was loaded from is never written.
    /// </summary>
    public class DocX : IDisposable
    {
        /// <summary>
        /// Copy of the file's bytes the package is opened over
        /// </summary>
        private MemoryStream _stream;

        /// <summary>
        /// Open package
        /// </summary>
        private WordprocessingDocument _package;

        private DocX(MemoryStream stream, WordprocessingDocument package)
        {
            _stream = stream;
            _package = package;
        }

        /// <summary>
        /// Loads a copy of the document at the given path.
        /// </summary>
        /// <param name="filename">Path of the .docx file</param>
        public static DocX Load(string filename)
        {
            var bytes = File.ReadAllBytes(filename);
            // An expandable stream, so the edited package can grow when it is written back.
            var stream = new MemoryStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            return new DocX(stream, WordprocessingDocument.Open(stream, true));
        }

        /// <summary>
        /// Tables of the document body, in document order
        /// </summary>
        public List<Table> Tables
        {
            get
            {
                return Body.Descendants<W.Table>().Select(t => new Table(t)).ToList();
            }
        }

        /// <summary>
        /// Replaces every literal occurrence of a text inside each text run of the body.
        /// </summary>
        /// <param name="searchValue">Text to find</param>
        /// <param name="newValue">Replacement; null counts as empty</param>
        public void ReplaceText(string searchValue, string newValue)
        {
            TextReplacer.Replace(Body, searchValue, newValue);
        }

        /// <summary>
        /// Writes the document with its changes to the given path.
        /// </summary>
        /// <param name="filename">Output path</param>
        public void SaveAs(string filename)
        {
            _package.MainDocumentPart.Document.Save();
            using (_package.Clone(filename))
            {
            }
        }

        /// <summary>
        /// Closes the in-memory package.
        /// </summary>
        public void Dispose()
        {
            if (_package != null)
            {
                _package.Dispose();
                _package = null;
            }
            if (_stream != null)
            {
                _stream.Dispose();
                _stream = null;
            }
        }

        private W.Body Body
        {
            get
            {
                return _package.MainDocumentPart.Document.Body;
            }
        }
    }
}
