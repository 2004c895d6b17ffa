/*
 * Keeps one process-wide usage log writer that records the actions used, as a hexadecimal bit mask
 * in the current log entry, and builds the entry header from the license order and a release
 * digit.
 */
using System;
using System.Globalization;
using System.Linq;
using DeleteSkypeHistory.Properties;


namespace DeleteSkypeHistory.BusinessObjects
{
    public class UsageLogWriter
        : Core.Code.UsageLogWriterBase
    {

        protected static UsageLogWriter _instance = new UsageLogWriter();
        public static UsageLogWriter Instance
        {
            get { return UsageLogWriter._instance; }
        }

        protected UsageLogWriter()
        {
            this.DEF_FOLDER_NAME = "DeleteSkypeHistory";

            base.CurrentLogEntry = string.Empty;

            this.DEF_HEADER_LENGTH = 5;
            this.DEF_ENTRY_LENGTH = 2;

        }

        /// <summary>
        /// Each value is a separate bit, so several events can be merged into one entry with OR.
        /// </summary>
        public enum EventTypes
        {
            DeleteForSingleContact = 0x01,
            DeleteAllHistory = 0x02,
            RestoreBackup = 0x04,
            TimeFilterUsed = 0x08,
            OrderLicenseWindowIsOpened = 0x10
        };
        const char DEF_RELEASE_VERSION = '2';
        /// <summary>
        /// Parses the entry as hex (0 if empty or unparsable), sets the bit and writes it back; for
        /// example, '1' plus TimeFilterUsed gives 0x09, stored as '9'. Repeating an event changes
        /// nothing.
        /// </summary>
        public void RegisterEvent(EventTypes eventBit)
        {
            Int16 currentCode = 0;
            Int16.TryParse(CurrentLogEntry, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out currentCode);
            CurrentLogEntry = ((Int16)(currentCode | (Int16)eventBit)).ToString("X");
        }
        /// <summary>
        /// License order in hex plus the release digit, passed to fillStringLength with
        /// DEF_HEADER_LENGTH.
        /// </summary>
        protected override String logHeader()
        {
            return fillStringLength(String.Concat(ActivationManager.Instance.GetLicenseOrder().ToString("X"), DEF_RELEASE_VERSION), DEF_BLANC_CHAR, DEF_HEADER_LENGTH);

        }
    }
}
