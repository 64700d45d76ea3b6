using System;
using System.Diagnostics;
using System.IO;

namespace FENROREX.Logging
{
    /// <summary>
    /// Writes the trace to a log file in the temporary folder, named after the program.
    /// </summary>
    public class TraceLogger : TextWriterTraceListener
    {
        private readonly string _filename;

        public TraceLogger() : this(Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + ".log"))
        {
        }

        private TraceLogger(string filename) : base(new StreamWriter(filename, false))
        {
            _filename = filename;
        }

        /// <summary>
        /// The path of the log file.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
        }
    }
}
