/*
 * Deletes Skype conversation history in three steps: an optional backup of the database, removal
 * of the chat sync files picked for the contact and time range, then a fixed list of SQL commands
 * run in one transaction. The backup is taken first, so it holds the history as it was before any
 * deletion.
 */
using System;
using System.Data.SQLite;

using Core.Code;
using Core.DataObjects;

namespace DeleteSkypeHistory.BusinessObjects
{
    public static partial class SkypeHistoryManager
    {
        #region PublicMethods

        /// <summary>
        /// Deletes the history of one contact, or of all contacts when skypeName is null, inside
        /// the time range when it applies. Returns the backup made first, or null without one.
        /// </summary>
        public static BackupInfo DeleteSkypeHistory(String pathToSkypeDb, String skypeName, DateTime timeStart, DateTime timeEnd, Boolean makeBackup)
        {
            BackupInfo backup = makeBackup ? SkypeManager.BackupSkypeDb(pathToSkypeDb, null, null) : null;

            foreach (var fileName in getChatSyncFileNamesDeleteSkypeHistory(pathToSkypeDb, skypeName, timeStart, timeEnd))
            {
                deleteChatSyncFile(pathToSkypeDb, fileName);
            }

            using (SQLiteConnection connection = createConnection(pathToSkypeDb))
            {
                lock (connection)
                {
                    connection.Open();
                    // If any command throws, the transaction is disposed without Commit and its
                    // SQL deletions roll back; the sync files removed above stay removed.
                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (var sql in DEF_SQL_COMMAND_DELETE_HISTORY)
                        {
                            // Each command gets its own condition suffix, built from the same
                            // skypeName and time range.
                            using (var cmd = new SQLiteCommand(sql + getSqlConditions(sql, skypeName, timeStart, timeEnd), connection, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                    connection.Close();
                }
            }
            return backup;
        }

        #endregion
    }
}
