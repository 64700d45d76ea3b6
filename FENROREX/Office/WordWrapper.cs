/*
 * Drives Word through COM interop to run catalog mail merges from a template plus text data, and
 * to join several merge results into one master document. createMergedDocument writes the data to
 * a temp file, opens the template, merges into a new document, closes the template, deletes the
 * data file and returns Word's active document as the result. MailMergeWithFileInsert saves each
 * result to a temp file, appends them in order to the master's end, and saves the master in the
 * user's Personal folder. The _owner flag decides whether Dispose quits Word; ShowWindow clears it
 * so a visible instance stays open.
 */
using System;
using System.IO;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;

namespace FENROREX.Office {
    public sealed class WordWrapper : IDisposable {
        private readonly Word.Application _word;
        /// <summary>
        /// True while this wrapper started Word and has not shown it; Dispose quits Word only in
        /// that case.
        /// </summary>
        private bool _owner;
        public WordWrapper() {
            _word = new Word.Application();
            _owner = true;
        }
        public void Dispose() {
            // Any exception while quitting is swallowed, so a Dispose reached from the finalizer
            // does not throw.
            try {
                // Missing.Value fills each optional COM argument so Word uses its defaults.
                object o = Missing.Value;
                if (_owner) {
                    ((Word._Application)_word).Quit(ref o, ref o, ref o);
                }
                GC.SuppressFinalize(this);
            } catch {}
        }
        /// <summary>
        /// If the caller never disposes, the finalizer still runs the same quit logic.
        /// </summary>
        ~WordWrapper() { Dispose(); }
        public void MailMerge(MailMergeInformation info) {
            createMergedDocument(info);
        }
        public void MailMergeWithFileInsert(string masterPath, MailMergeInformation[] mergers) {
            // open and save to temp file
            object o = Missing.Value;
            object f = false;
            // Temp paths are kept so the merged files can later be inserted in the same order as
            // mergers.
            var paths = new string[mergers.Length];
            for (int i = 0; i < mergers.Length; i++) {
                var doc = createMergedDocument(mergers[i]);
                object path = paths[i] = System.IO.Path.GetTempFileName();
                // Each result is saved to its temp file, then closed with SaveChanges false
                // because its content is already on disk.
                doc.SaveAs(ref path, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o);
                ((Word._Document)doc).Close(ref f, ref o, ref o);
            }
            var wordDoc = openWordFile(masterPath);
            // batch file inserts
            int count;
            foreach (var path in paths) {
                // The count is read again on every pass because each insert changes it. Each file
                // goes in after the last sentence as it stands then.
                count = wordDoc.Sentences.Count;
                var range = wordDoc.Sentences.Item(count);
                object end = Word.WdCollapseDirection.wdCollapseEnd;
                range.Collapse(ref end);
                range.InsertFile(path, ref o, ref o, ref o, ref o);
                // The temp file is removed right after its content is inserted.
                File.Delete(path);
            }
            {
                // Keeps the first seven characters of the master's name, so "Quarterly.docx" is
                // saved as "Quarter.docx". A shorter name is kept whole.
                string masterName = System.IO.Path.GetFileNameWithoutExtension(masterPath);
                string fileName = System.IO.Path.DirectorySeparatorChar + masterName.Substring(0, Math.Min(7, masterName.Length)) + System.IO.Path.GetExtension(masterPath);
                // The Personal folder path carries no trailing separator, which is why fileName
                // starts with one.
                object path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + fileName;
                wordDoc.SaveAs(ref path,
                    ref o, ref o, ref o, ref o, ref o,
                    ref o, ref o, ref o, ref o, ref o);
            }
        }
        public WordDocument OpenWordFile(string filepath) {
            return new WordDocument(openWordFile(filepath));
        }
        public WordDocument GetActiveDocument() {
            return new WordDocument(_word.ActiveDocument);
        }
        public void ShowWindow() {
            _word.Visible = true;
            _owner = false;
        }
        private Microsoft.Office.Interop.Word.Document openWordFile(string path) {
            object o = Missing.Value;
            object f = path;
            var doc = _word.Documents.Open(
                ref f, ref o, ref o, ref o, ref o,
                ref o, ref o, ref o, ref o, ref o);
            return doc;
        }
        /// <summary>
        /// Returns the path of a new temp file holding the data text; the caller must delete it.
        /// </summary>
        static string createMailMergeDataSource(string lines) {
            string tempPath = Path.GetTempFileName();
            using (var writer = new StreamWriter(tempPath)) {
                writer.Write(lines);
            }
            return tempPath;
        }
        private Microsoft.Office.Interop.Word.Document createMergedDocument(MailMergeInformation info) {
            object o = Missing.Value;
            object f = false;
            string dspath = createMailMergeDataSource(info.Data);
            try {
                var doc = openWordFile(info.TemplatePath);
                try {
                    var mailmerge = doc.MailMerge;
                    // Catalog type merges all records into one output document instead of one
                    // section per record.
                    mailmerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdCatalog;
                    mailmerge.OpenDataSource(dspath, ref o, ref o, ref o,
                        ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o);
                    mailmerge.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
                    mailmerge.Execute(ref f);
                }
                finally { // cleanup
                    // Marking the template saved lets it close without a prompt and without
                    // keeping merge changes.
                    doc.Saved = true;
                    ((Word._Document)doc).Close(ref f, ref o, ref o);
                }
            } finally {
                // The data file is deleted even when opening or merging throws.
                File.Delete(dspath);
            }
            float version = float.Parse(_word.Version, System.Globalization.CultureInfo.InvariantCulture);

            // Once the template is closed, the new merge output is expected to be Word's active
            // document; it is returned still open for the caller to save or close.
            return (Microsoft.Office.Interop.Word.Document)_word.ActiveDocument;
        }
    }
}
