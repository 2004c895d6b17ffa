/*
 * Runs the history jobs end to end on a fresh account from TestAccount, then reads the database
 * with plain SQL to see which rows are left. Each job hands a filled DataStorage to the execute
 * page, whose InitializeControl runs it and fills its report box. Results are checked by row ids,
 * by the backup file and by the report text.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Linq;
using Core.Code;
using DeleteSkypeHistory.BusinessObjects;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Enums;
using DeleteSkypeHistory.UIElements;
using Xunit;

namespace DeleteSkypeHistory.Tests
{
    /// <summary>
    /// The jobs run the way WizardForm hands them on: the last page with a filled DataStorage.
    /// </summary>
    public class HistoryJobsTests
    {
        /// <summary>
        /// InitializeControl does the work. The return value is the text of the page's rtbText box,
        /// found among its child controls.
        /// </summary>
        private static String execute(DataStorage data)
        {
            var page = new UCExecuteOperation();
            page.InitializeControl(data);
            return page.Controls.Find("rtbText", true)[0].Text;
        }

        /// <summary>
        /// Gives the ids of every row in the table as one ordered, comma-separated string, such as
        /// "3,4". An empty table gives NULL, which comes back as an empty string.
        /// </summary>
        private static String ids(DataStorage data, String table)
        {
            return TestAccount.Query(data.SkypeLogin.PhysicalPath, "select group_concat(id) from (select id from " + table + " order by id)");
        }

        [Fact]
        public void DeleteSelectedRemovesOnlyThatContactsHistoryAfterABackup()
        {
            // Operation and CreateBackup keep their defaults, which this test takes to be
            // DeleteSelected with a backup. CreatedBackup, read below, depends on that backup.
            var data = new DataStorage { SkypeLogin = TestAccount.Create() };
            data.ContactsToDelete.Add(SkypeHistoryManager.GetSkypeContacts(data.SkypeLogin.PhysicalPath).Single(c => c.SkypeName == "alice"));

            var report = execute(data);

            Assert.Contains("Alice Smith (alice)", report);
            Assert.Equal("3,4", ids(data, "Messages"));
            Assert.Equal("2", ids(data, "Calls"));
            Assert.Equal("2", ids(data, "Chats"));
            Assert.Equal("2", ids(data, "Transfers"));
            // The ab12.db file that TestAccount places under chatsync/ab is expected to be deleted
            // along with the rows.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(data.SkypeLogin.PhysicalPath), "chatsync", "ab", "ab12.db")));
            // The backup was copied before the deletion, so it still holds all four messages.
            Assert.Equal("1,2,3,4", TestAccount.Query(data.CreatedBackup.FilePath, "select group_concat(id) from Messages"));
        }

        [Fact]
        public void DeleteAllInsideTimeRangeKeepsRowsOutsideIt()
        {
            var data = new DataStorage { SkypeLogin = TestAccount.Create(), Operation = OperationType.DeleteAll, CreateBackup = false };
            // Only rows timed between StartTime and EndTime may be deleted, so messages 1 and 3
            // are the ones expected to survive.
            data.FilterByTimeRange = true;
            data.StartTime = new DateTime(2016, 1, 1);
            data.EndTime = new DateTime(2017, 1, 1);

            execute(data);

            Assert.Equal("1,3", ids(data, "Messages"));
            Assert.Equal("1", ids(data, "Calls"));
            Assert.Equal("1", ids(data, "Chats"));
        }

        [Fact]
        public void RestoreBringsBackTheHistoryOfTheBackup()
        {
            var data = new DataStorage { SkypeLogin = TestAccount.Create(), Operation = OperationType.DeleteAll };
            // CreateBackup keeps its default here, which gives the single backup that
            // GetSkypeBackups must find below.
            execute(data);
            Assert.Equal(String.Empty, ids(data, "Messages"));

            data.Operation = OperationType.Restore;
            data.CreateBackup = false;
            data.BackupToRestore = SkypeManager.GetSkypeBackups(data.SkypeLogin).Single();
            var report = execute(data);

            Assert.Contains("restored", report);
            Assert.Equal("1,2,3,4", ids(data, "Messages"));
        }

        [Fact]
        public void ContactsComeWithTheirLatestActivityAndTablesWithTheSchema()
        {
            var path = TestAccount.Create().PhysicalPath;

            var contacts = SkypeHistoryManager.GetSkypeContacts(path).ToDictionary(c => c.SkypeName, c => c.TimeOfLastMessage);
            var tables = SkypeHistoryManager.GetSkypeDbTables(path);

            Assert.Equal(1465992000, contacts["alice"]);
            Assert.Equal(1469016000, contacts["bob"]);
            Assert.Equal(-1, contacts["carol"]);
            // Assert.Subset takes the superset first. All six named tables must be among the keys,
            // and other tables may also exist.
            Assert.Subset(tables.Keys.ToHashSet(), new[] { "Contacts", "Messages", "Calls", "CallMembers", "Chats", "Transfers" }.ToHashSet());
        }

        [Fact]
        public void ConfirmationWarnsWhileTheDatabaseIsLocked()
        {
            var data = new DataStorage { SkypeLogin = TestAccount.Create() };
            var page = new UCConfirmationDialog();
            // BEGIN EXCLUSIVE holds a lock, like a running client. CheckIfSkypeDbIsLocked waits
            // zero time, so its BEGIN IMMEDIATE fails at once.
            using (var skype = new SQLiteConnection("Data Source=" + data.SkypeLogin.PhysicalPath))
            using (var begin = new SQLiteCommand("BEGIN EXCLUSIVE", skype))
            {
                skype.Open();
                begin.ExecuteNonQuery();
                page.InitializeControl(data);
                Assert.Contains("Skype application is running", page.Controls.Find("rtbText", true)[0].Text);
            }

            // The using block has closed the connection and released the lock, so a second
            // InitializeControl must drop the warning.
            page.InitializeControl(data);
            Assert.DoesNotContain("Skype application is running", page.Controls.Find("rtbText", true)[0].Text);
        }
    }
}
