// Stand-in for the maker's usage log writer (Core.dll): keeps the log in a local file.
using System;
using System.IO;

namespace Core.Code
{
    /// <summary>
    /// Usage log file under &lt;ApplicationData&gt;/&lt;DEF_FOLDER_NAME&gt;/: the header, then one entry a run.
    /// </summary>
    public abstract class UsageLogWriterBase
    {
        private const String DEF_LOG_FILE_NAME = "usage.log";

        protected String DEF_FOLDER_NAME;
        protected Int32 DEF_HEADER_LENGTH;
        protected Int32 DEF_ENTRY_LENGTH;
        protected Char DEF_BLANC_CHAR = ' ';

        private String _previousEntries = String.Empty;

        public String CurrentLogEntry { get; set; }

        private String logFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), DEF_FOLDER_NAME, DEF_LOG_FILE_NAME); }
        }

        /// <summary>
        /// Keeps the entries already in the file and starts this run's empty entry after them.
        /// </summary>
        public void AppendNewLogEntry()
        {
            var log = File.Exists(logFilePath) ? File.ReadAllText(logFilePath) : String.Empty;
            _previousEntries = log.Length > DEF_HEADER_LENGTH ? log.Substring(DEF_HEADER_LENGTH) : String.Empty;
            CurrentLogEntry = String.Empty;
        }

        /// <summary>
        /// Writes the header, the earlier entries and this run's entry.
        /// </summary>
        public void UpdateUsageLog()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(logFilePath));
            File.WriteAllText(logFilePath, logHeader() + _previousEntries + fillStringLength(CurrentLogEntry, DEF_BLANC_CHAR, DEF_ENTRY_LENGTH));
        }

        protected abstract String logHeader();

        /// <summary>
        /// Pads value with blanc up to length characters, or cuts it to length.
        /// </summary>
        protected String fillStringLength(String value, Char blanc, Int32 length)
        {
            return (value ?? String.Empty).PadRight(length, blanc).Substring(0, length);
        }
    }
}
