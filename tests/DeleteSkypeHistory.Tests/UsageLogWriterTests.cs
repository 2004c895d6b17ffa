/*
 * Checks how UsageLogWriter combines events into one run's entry and how the log file grows by one
 * fixed-width entry each run.
 */
using System.IO;
using DeleteSkypeHistory.BusinessObjects;
using Xunit;

namespace DeleteSkypeHistory.Tests
{
    public class UsageLogWriterTests
    {
        [Fact]
        public void RegisterEventCombinesBitsOnce()
        {
            // Instance is shared by all tests, so the entry is cleared before events are added.
            UsageLogWriter.Instance.CurrentLogEntry = string.Empty;
            UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.DeleteAllHistory);
            UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.TimeFilterUsed);
            UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.DeleteAllHistory);

            // Events are combined, so registering DeleteAllHistory a second time changes nothing.
            Assert.Equal("A", UsageLogWriter.Instance.CurrentLogEntry);
        }

        [Fact]
        public void UpdateUsageLogWritesHeaderAndOneEntryPerRun()
        {
            var root = TestAccount.UseNewAppData();
            UsageLogWriter.Instance.AppendNewLogEntry();
            UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.RestoreBackup);
            UsageLogWriter.Instance.UpdateUsageLog();
            // Trace: the first run finds no file and writes the header "02   " plus "4" padded to
            // "4 ". The second run drops the 5-character header, keeps "4 " and adds "10".
            UsageLogWriter.Instance.AppendNewLogEntry();
            UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.OrderLicenseWindowIsOpened);
            UsageLogWriter.Instance.UpdateUsageLog();

            // Licence order 0 in hex and release '2', padded to five; then two-character entries.
            Assert.Equal("02   4 10", File.ReadAllText(Path.Combine(root, "DeleteSkypeHistory", "usage.log")));
        }
    }
}
