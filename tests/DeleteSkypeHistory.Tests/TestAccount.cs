using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Code;
using Core.DataObjects;
using Xunit;

// The tests share the process environment (the account folders) and Windows Forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeleteSkypeHistory.Tests
{
    /// <summary>
    /// Lays a stand-in Skype account, built from stubs/skype/main.sql, where the client keeps it,
    /// under a new temporary ApplicationData.
    /// </summary>
    internal static class TestAccount
    {
        public static String UseNewAppData()
        {
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", root);
            return root;
        }

        public static SkypeAccount Create()
        {
            var folder = Path.Combine(UseNewAppData(), "Skype", "testuser");
            Directory.CreateDirectory(Path.Combine(folder, "chatsync", "ab"));
            File.WriteAllText(Path.Combine(folder, "chatsync", "ab", "ab12.db"), String.Empty);
            Query(Path.Combine(folder, "main.db"), File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "main.sql")));
            return SkypeManager.GetSkypeAccounts().Single();
        }

        public static String Query(String pathToSkypeDb, String sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + pathToSkypeDb))
            {
                connection.Open();
                using (var cmd = new SQLiteCommand(sql, connection))
                    return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Closes the modal dialogs that open while action runs on this thread.
        /// </summary>
        public static void CloseDialogsDuring(Action action)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                timer.Start();
                action();
            }
        }
    }
}
