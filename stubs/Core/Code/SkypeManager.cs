// Stand-in for the maker's Skype helpers (Core.dll): finds accounts where the client keeps them,
// copies main.db to and from backups, and tells whether another process holds a lock on it.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using Core.DataObjects;

namespace Core.Code
{
    public static class SkypeManager
    {
        private const String DEF_SKYPE_DB_NAME = "main.db";
        private const String DEF_BACKUP_FOLDER = "Backups";
        private const String DEF_BACKUP_NAME_FORMAT = "yyyyMMdd_HHmmss_fff";
        private const String DEF_WIN8_APP_FOLDER = @"Packages/Microsoft.SkypeApp_kzf8qxf38zg5c/LocalState";

        /// <summary>
        /// Accounts of the desktop client (&lt;ApplicationData&gt;/Skype/&lt;login&gt;/main.db) and of the
        /// Windows 8 Store app (&lt;LocalApplicationData&gt;/Packages/.../LocalState/&lt;login&gt;/main.db).
        /// </summary>
        public static List<SkypeAccount> GetSkypeAccounts()
        {
            var accounts = findAccounts(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Skype"), false);
            accounts.AddRange(findAccounts(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DEF_WIN8_APP_FOLDER), true));
            return accounts;
        }

        /// <summary>
        /// Copies main.db to backupFolder (default: Backups beside it) as backupFileName (default:
        /// its creation time).
        /// </summary>
        public static BackupInfo BackupSkypeDb(String pathToSkypeDb, String backupFolder, String backupFileName)
        {
            var backup = new BackupInfo { CreationDate = DateTime.Now };
            backupFolder = backupFolder ?? getBackupFolder(pathToSkypeDb);
            backup.FilePath = Path.Combine(backupFolder, backupFileName ?? backup.CreationDate.ToString(DEF_BACKUP_NAME_FORMAT) + ".db");
            Directory.CreateDirectory(backupFolder);
            File.Copy(pathToSkypeDb, backup.FilePath);
            return backup;
        }

        /// <summary>
        /// The account's backups, with the creation time read from each name.
        /// </summary>
        public static IEnumerable<BackupInfo> GetSkypeBackups(SkypeAccount account)
        {
            var folder = getBackupFolder(account.PhysicalPath);
            var backups = new List<BackupInfo>();
            DateTime creationDate;
            foreach (var file in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.db") : new String[0])
            {
                if (DateTime.TryParseExact(Path.GetFileNameWithoutExtension(file), DEF_BACKUP_NAME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out creationDate))
                    backups.Add(new BackupInfo { FilePath = file, CreationDate = creationDate });
            }
            return backups;
        }

        public static void RestoreSkypeDbFromBackup(String pathToSkypeDb, String backupFilePath)
        {
            File.Copy(backupFilePath, pathToSkypeDb, true);
        }

        /// <summary>
        /// True when another process holds a lock on the database, as the running client does.
        /// </summary>
        public static Boolean CheckIfSkypeDbIsLocked(String pathToSkypeDb)
        {
            using (var connection = new SQLiteConnection(String.Format("Data Source={0};FailIfMissing=True", pathToSkypeDb)))
            {
                connection.BusyTimeout = 0;
                connection.Open();
                try
                {
                    using (var cmd = new SQLiteCommand("BEGIN IMMEDIATE; ROLLBACK;", connection))
                        cmd.ExecuteNonQuery();
                    return false;
                }
                catch (SQLiteException)
                {
                    return true;
                }
            }
        }

        private static List<SkypeAccount> findAccounts(String folder, Boolean isWin8App)
        {
            return (Directory.Exists(folder) ? Directory.GetDirectories(folder) : new String[0])
                .Where(d => File.Exists(Path.Combine(d, DEF_SKYPE_DB_NAME)))
                .Select(d => new SkypeAccount { LoginName = Path.GetFileName(d), PhysicalPath = Path.Combine(d, DEF_SKYPE_DB_NAME), IsWin8App = isWin8App })
                .ToList();
        }

        private static String getBackupFolder(String pathToSkypeDb)
        {
            return Path.Combine(Path.GetDirectoryName(pathToSkypeDb), DEF_BACKUP_FOLDER);
        }
    }
}
