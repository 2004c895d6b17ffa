/*
 * Reads contacts and table definitions from a Skype SQLite database and builds the SQL that
 * deletes its history, optionally limited to one contact and a time window. Each delete statement
 * in DEF_SQL_COMMAND_DELETE_HISTORY is also a key into three dictionaries: an outer condition
 * template, a contact-name condition and a timestamp condition. getSqlConditions joins these into
 * one where clause. The chat-file lookup reuses the Chats clause to collect the dbpath names whose
 * chatsync files deleteChatSyncFile removes from disk. Each method gets its own connection from
 * createConnection and closes it before returning.
 */
using System;
using System.Linq;
using System.IO;
using System.Data.SQLite;
using System.Data;
using System.Collections.Generic;

using DeleteSkypeHistory.DataObjects;
using Core.DataObjects;

namespace DeleteSkypeHistory.BusinessObjects
{
    public static partial class SkypeHistoryManager
    {
        #region Constants

        private const string DEF_SQL_DEBUG_FILENAME = "sqldebug.log";

        //for chatSync:
        private const string DEF_SKYPE_CHATSYNC_FOLDER = @"chatsync";
        /// <summary>
        /// Column names read from the DataTables; DEF_COLUMN_FULLNAME names the DisplayName column,
        /// whose value GetSkypeContacts stores in SkypeContact.FullName.
        /// </summary>
        private const string DEF_COLUMN_ID = "id";
        private const string DEF_COLUMN_SKYPENAME = "SkypeName";
        private const string DEF_COLUMN_FULLNAME = "DisplayName";
        private const string DEF_COLUMN_DBPATH = "dbpath";
        private const string DEF_LASTACTIVITY_TIMESTAMP = "Last_Activity_TimeStamp";

        /// <summary>
        /// Joiners used by getSqlConditions; their surrounding spaces let them be appended directly
        /// after a table name or a closing bracket.
        /// </summary>
        private const string DEF_SQL_WHERE = " where ";
        private const string DEF_SQL_AND = " and ";

        /// <summary>
        /// One row per contact with the newest Last_Activity_TimeStamp among the conversations the
        /// contact takes part in; the left joins keep contacts with no conversations, whose maximum
        /// comes back as NULL.
        /// </summary>
        private const string DEF_SQL_COMMAND_SELECT_CONTACTS =
@"select c.Id, c.SkypeName, c.DisplayName, MAX(cv.Last_Activity_TimeStamp) as Last_Activity_TimeStamp from Contacts c
left join Participants p on p.identity = c.skypename
left join Conversations cv on cv.id = p.convo_id
group by c.Id, c.SkypeName, c.FullName";

        private const string DEF_SQL_COMMAND_DELETE_CALLMEMBERS_HISTORY = @"delete from CallMembers";
        private const string DEF_SQL_COMMAND_DELETE_CALLMEMBERS_HISTORY_CONDITIONS =
@"
 call_db_id in (
  select id from calls
  where {0}
 )
";

        private const string DEF_SQL_COMMAND_DELETE_CALLS_HISTORY = @"delete from Calls";
        /// <summary>
        /// Calls, Chats and Messages filter their own rows, so their outer template only passes the
        /// combined conditions through.
        /// </summary>
        private const string DEF_SQL_COMMAND_DELETE_CALLS_HISTORY_CONDITIONS = @" {0} ";
        
        /// <summary>
        /// {0} is the Skype name, which getSqlConditions inserts with single quotes doubled so it
        /// stays one SQL string literal.
        /// </summary>
        private const string DEF_SQL_COMMAND_DELETE_CALLS_HISTORY_CONDITION_CONTACT_NAME =
@" 
 id in (
  select call_db_id
  from callmembers
  where identity = '{0}'
 )
";
        /// <summary>
        /// Converts the stored Unix seconds to local time text and compares it with bounds
        /// formatted the same way; yyyy-MM-dd HH:mm:ss text sorts in time order, so the text
        /// comparison is correct. The start is inclusive and the end exclusive.
        /// </summary>
        private const string DEF_SQL_COMMAND_DELETE_CALLS_HISTORY_CONDITION_TIMESTAMP =
@"
     datetime(begin_timestamp, 'unixepoch', 'localtime') >= '{0:yyyy-MM-dd HH:mm:ss}'
 and datetime(begin_timestamp, 'unixepoch', 'localtime') < '{1:yyyy-MM-dd HH:mm:ss}'
";
        
        private const string DEF_SQL_COMMAND_DELETE_CHATMEMBERS_HISTORY = @"delete from ChatMembers";
        private const string DEF_SQL_COMMAND_DELETE_CHATMEMBERS_HISTORY_CONDITIONS =
@"
 chatname in (
  select name
  from Chats
  where
   conv_dbid in (
    select convo_id
    from messages
    where {0}
  )
 )
";

        private const string DEF_SQL_COMMAND_DELETE_CHATS_HISTORY = @"delete from Chats";
        private const string DEF_SQL_COMMAND_DELETE_CHATS_HISTORY_CONDITIONS = @" {0} ";

        private const string DEF_SQL_COMMAND_DELETE_CHATS_HISTORY_CONDITION_CONTACT_NAME =
 @" 
 conv_dbid in (
   select convo_id
   from messages
   where (
    convo_id in (
    select convo_id
     from participants
     where identity = '{0}'
   )
  )
 )
";
        private const string DEF_SQL_COMMAND_DELETE_CHATS_HISTORY_CONDITION_TIMESTAMP =
@"
     datetime(timestamp, 'unixepoch', 'localtime') >= '{0:yyyy-MM-dd HH:mm:ss}'
 and datetime(timestamp, 'unixepoch', 'localtime') < '{1:yyyy-MM-dd HH:mm:ss}'
";
        /// <summary>
        /// Takes the Chats conditions, so it selects the dbpath of exactly the rows the Chats
        /// delete would remove.
        /// </summary>
        private const string DEF_SQL_COMMAND_DELETE_CHATS_DBPATH_HISTORY = @"select dbpath from Chats";

        private const string DEF_SQL_COMMAND_DELETE_CONVERSATIONS_HISTORY = @"delete from Conversations";
        private const string DEF_SQL_COMMAND_DELETE_CONVERSATIONS_HISTORY_CONDITIONS =
@"
 id in (
  select convo_id
  from messages m 
  where {0})
";

        private const string DEF_SQL_COMMAND_DELETE_LEGACYMESSAGES_HISTORY = @"delete from LegacyMessages";

        private const string DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY = @"delete from Messages ";
        private const string DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY_CONDITIONS = @" {0} ";
        
        private const string DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY_CONDITION_CONTACT_NAME =
@" 
 convo_id in (
  select convo_id
  from participants
  where identity = '{0}'
 )
";
        private const string DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY_CONDITION_TIMESTAMP =
@"
     datetime(timestamp, 'unixepoch', 'localtime') >= '{0:yyyy-MM-dd HH:mm:ss}'
 and datetime(timestamp, 'unixepoch', 'localtime') < '{1:yyyy-MM-dd HH:mm:ss}'
";
        private const string DEF_SQL_COMMAND_DELETE_PARTICIPANTS_HISTORY =
@"delete from Participants";
        private const string DEF_SQL_COMMAND_DELETE_PARTICIPANTS_HISTORY_CONDITIONS =
@"
 convo_id in (
  select convo_id
  from messages
  where {0}
 )
";

        private const string DEF_SQL_COMMAND_DELETE_TRANSFERS_HISTORY = @"delete from Transfers";
        /// <summary>
        /// Transfers are matched through the conversations of messages rows, so the inner
        /// conditions filter messages; this is why the maps below give Transfers the Messages
        /// contact condition and the Chats timestamp condition.
        /// </summary>
        private const string DEF_SQL_COMMAND_DELETE_TRANSFERS_HISTORY_CONDITIONS =
@"
 convo_id in (
  select m.convo_id
  from messages m 
  where {0}
 )
";
        #endregion

        #region ArraysWithConditions

        /// <summary>
        /// Deletes run in this order; Chats and Transfers pick rows through subqueries on Messages,
        /// so Messages has to come last, or those filtered subqueries would find no rows.
        /// </summary>
        private static String[] DEF_SQL_COMMAND_DELETE_HISTORY = new String[]
        {
            DEF_SQL_COMMAND_DELETE_CALLS_HISTORY,
            DEF_SQL_COMMAND_DELETE_CHATS_HISTORY,
            DEF_SQL_COMMAND_DELETE_TRANSFERS_HISTORY,
            DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY,
        };

        /// <summary>
        /// Outer template per delete statement, with {0} taking the combined conditions. Every
        /// statement in DEF_SQL_COMMAND_DELETE_HISTORY needs a key here and in the timestamp map,
        /// or the lookup in getSqlConditions throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<String, String> DEF_SQL_COMMAND_DELETE_HISTORY_CONDITIONS = new Dictionary<String, String>
        {
            {DEF_SQL_COMMAND_DELETE_CALLS_HISTORY, DEF_SQL_COMMAND_DELETE_CALLS_HISTORY_CONDITIONS},
            {DEF_SQL_COMMAND_DELETE_CHATS_HISTORY, DEF_SQL_COMMAND_DELETE_CHATS_HISTORY_CONDITIONS},
            {DEF_SQL_COMMAND_DELETE_TRANSFERS_HISTORY, DEF_SQL_COMMAND_DELETE_TRANSFERS_HISTORY_CONDITIONS},
            {DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY, DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY_CONDITIONS},
        };

        private static Dictionary<String, String> DEF_SQL_COMMAND_DELETE_HISTORY_CONDITION_CONTACT_NAME = new Dictionary<String, String>
        {
            {DEF_SQL_COMMAND_DELETE_CALLS_HISTORY, DEF_SQL_COMMAND_DELETE_CALLS_HISTORY_CONDITION_CONTACT_NAME},
            {DEF_SQL_COMMAND_DELETE_CHATS_HISTORY, DEF_SQL_COMMAND_DELETE_CHATS_HISTORY_CONDITION_CONTACT_NAME},
            {DEF_SQL_COMMAND_DELETE_TRANSFERS_HISTORY, DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY_CONDITION_CONTACT_NAME},
            {DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY, DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY_CONDITION_CONTACT_NAME},
        };

        private static Dictionary<String, String> DEF_SQL_COMMAND_DELETE_HISTORY_CONDITION_TIMESTAMP = new Dictionary<String, String>
        {
            {DEF_SQL_COMMAND_DELETE_CALLS_HISTORY, DEF_SQL_COMMAND_DELETE_CALLS_HISTORY_CONDITION_TIMESTAMP},
            {DEF_SQL_COMMAND_DELETE_CHATS_HISTORY, DEF_SQL_COMMAND_DELETE_CHATS_HISTORY_CONDITION_TIMESTAMP},
            {DEF_SQL_COMMAND_DELETE_TRANSFERS_HISTORY, DEF_SQL_COMMAND_DELETE_CHATS_HISTORY_CONDITION_TIMESTAMP},
            {DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY, DEF_SQL_COMMAND_DELETE_MESSAGES_HISTORY_CONDITION_TIMESTAMP},
        };
        #endregion

        #region PublicMethods

        /// <summary>
        /// Loads every contact row into a SkypeContact. Id and TimeOfLastMessage become -1 when the
        /// column is not a 64-bit integer, as with the NULL timestamp of a contact without
        /// conversations. The command, adapter and table are disposed in finally even when the
        /// query throws.
        /// </summary>
        public static IList<SkypeContact> GetSkypeContacts(String pathToSkypeDb)
        {
            IList<SkypeContact> contacts = new List<SkypeContact>();

            SQLiteCommand cmd = null;
            SQLiteDataAdapter adapter = null;
            DataTable dataTable = null;
            using (SQLiteConnection connection = createConnection(pathToSkypeDb))
            {
                lock (connection)
                {
                    try
                    {
                        connection.Open();

                        // Get contacts
                        cmd = new SQLiteCommand(connection);
                        cmd.CommandText = DEF_SQL_COMMAND_SELECT_CONTACTS;

                        adapter = new SQLiteDataAdapter(cmd);
                        dataTable = new DataTable();
                        adapter.Fill(dataTable);

                        foreach (DataRow row in dataTable.Rows)
                        {
                            contacts.Add(new SkypeContact()
                            {
                                Id = row[DEF_COLUMN_ID] is Int64 ? (Int64)row[DEF_COLUMN_ID] : -1,
                                SkypeName = row[DEF_COLUMN_SKYPENAME].ToString(),
                                FullName = row[DEF_COLUMN_FULLNAME].ToString(),
                                TimeOfLastMessage = row[DEF_LASTACTIVITY_TIMESTAMP] is Int64 ? (Int64)row[DEF_LASTACTIVITY_TIMESTAMP] : -1,
                            });
                        }

                    }
                    finally
                    {
                        if (cmd != null) cmd.Dispose();
                        if (adapter != null) adapter.Dispose();
                        if (dataTable != null) dataTable.Dispose();
                        connection.Close();
                    }

                }
            }
            return contacts;
        }

        /// <summary>
        /// Rejects a missing account, then passes its PhysicalPath to the overload that takes a
        /// database path. A null contact passes a null Skype name, which getSqlConditions treats as
        /// no contact filter, so the history of all contacts is targeted.
        /// </summary>
        public static BackupInfo DeleteSkypeHistory(SkypeAccount skypeAccount, SkypeContact contact, DateTime timeStart, DateTime timeEnd, Boolean makeBackup = true)
        {
            if (skypeAccount == null)
               throw new ArgumentNullException("skypeAccount");
            
           return DeleteSkypeHistory(skypeAccount.PhysicalPath, contact != null ? contact.SkypeName : null, timeStart, timeEnd, makeBackup);
        }

        /// <summary>
        /// Maps each table name to its definition from the schema collection; Add throws
        /// ArgumentException if a name repeats.
        /// </summary>
        public  static IDictionary<String, String> GetSkypeDbTables(String pathToSkypeDb)
        {
            IDictionary<String, String> tables = new Dictionary<String, String>();
            DataTable result = null;
            using (SQLiteConnection connection = createConnection(pathToSkypeDb))
            {
                lock (connection)
                {
                    try
                    {
                        connection.Open();
                        result = connection.GetSchema(SQLiteMetaDataCollectionNames.Tables);
                        foreach (DataRow row in result.Rows)
                        {

                            tables.Add(
                                    row["TABLE_NAME"].ToString(),
                                    row["TABLE_DEFINITION"].ToString()
                                );
                        }
                    }
                    finally
                    {
                        if (result != null)
                            result.Dispose();
                        connection.Close();
                    }

                }
            }
            return tables;
        }

        #endregion
        
        #region PrivateMethods

        /// <summary>
        /// Collects the dbpath values of the Chats rows that the same filter would delete. It has
        /// to run before those rows are deleted, because afterwards the select matches nothing. The
        /// names it returns are the input for deleteChatSyncFile.
        /// </summary>
        private static IList<String> getChatSyncFileNamesDeleteSkypeHistory(String pathToSkypeDb, String skypeName, DateTime timeStart, DateTime timeEnd)
        {
            IList<String> pathes = new List<String>();            

            var sql = DEF_SQL_COMMAND_DELETE_CHATS_DBPATH_HISTORY + getSqlConditions(DEF_SQL_COMMAND_DELETE_CHATS_HISTORY, skypeName, timeStart, timeEnd);

            SQLiteDataAdapter adapter = null;
            DataTable cacheTable = new DataTable();

            using (SQLiteConnection connection = createConnection(pathToSkypeDb))
            {
                lock (connection)
                {
                    try
                    {
                        connection.Open();
                        
                        //fill seleceted fileds for deleted rows;
                        adapter = new SQLiteDataAdapter(sql, connection);
                        adapter.Fill(cacheTable);
                        
                        for (Int32 i = 0; i < cacheTable.Rows.Count; i++)
                        {
                            pathes.Add(cacheTable.Rows[i][DEF_COLUMN_DBPATH].ToString());
                        }

                    }
                    finally
                    {
                        if(adapter != null) adapter.Dispose();
                        if(cacheTable != null) cacheTable.Dispose();
                        connection.Close();
                    }

                }
            }
            
            return pathes;
        }

        /// <summary>
        /// The where clause that limits a delete statement, or its select of chat file names, to
        /// the contact and the time range, each in brackets.
        /// </summary>
        private static String getSqlConditions(String sqlCommand, String skypeName, DateTime timeStart, DateTime timeEnd)
        {
            // The time filter is used only when a real start comes before the end; equal or
            // reversed bounds, or DateTime.MinValue as the start, delete without regard to time.
            Boolean usesTimeFilter = timeStart > DateTime.MinValue && timeStart < timeEnd;
            
            var sqlConditions = String.Empty;

            // The contact filter applies only for a non-null name and a statement that has a
            // contact condition; an empty name still filters, on identity ''.
            if (skypeName != null && DEF_SQL_COMMAND_DELETE_HISTORY_CONDITION_CONTACT_NAME.Keys.Contains(sqlCommand))
                sqlConditions += (String.IsNullOrEmpty(sqlConditions) ? String.Empty : DEF_SQL_AND) + "(" + String.Format(DEF_SQL_COMMAND_DELETE_HISTORY_CONDITION_CONTACT_NAME[sqlCommand], skypeName.Replace("'", "''")) + ")";

            // For Messages with a name and a range, the result is ' where  (contact subquery) and
            // (time range) '; the brackets keep the 'and' inside the time condition separate from
            // the joining 'and'.
            if (usesTimeFilter)
                sqlConditions += (String.IsNullOrEmpty(sqlConditions) ? String.Empty : DEF_SQL_AND) + "(" +  String.Format(DEF_SQL_COMMAND_DELETE_HISTORY_CONDITION_TIMESTAMP[sqlCommand], timeStart, timeEnd) + ")";
            
            // With no conditions the statement takes every row of its table.
            return String.IsNullOrEmpty(sqlConditions) ? String.Empty : (DEF_SQL_WHERE + String.Format(DEF_SQL_COMMAND_DELETE_HISTORY_CONDITIONS[sqlCommand], sqlConditions));
        }

        private static void deleteChatSyncFile(String pathToSkypeDb, String fileName)
        {            
            // Names shorter than two characters are skipped because the subfolder is the name's
            // first two characters; for example, 'ab12' resolves to chatsync\ab\ab12 next to the
            // database file. A file that is already gone is ignored.
            if (!String.IsNullOrEmpty(fileName) && fileName.Length > 1)
            {
                //chatsync/{second folder}/{filename} 
                //"{second folder}" = fileName.substring(0, 2)
                String path = Path.GetDirectoryName(pathToSkypeDb);
                path = Path.Combine(path, DEF_SKYPE_CHATSYNC_FOLDER);
                path = Path.Combine(path, fileName.Substring(0, 2));
                path = Path.Combine(path, fileName);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }
        
        /// <summary>
        /// Reads an integer column stored as 64-bit, 32-bit or text. A value that does not parse,
        /// including DBNull whose text is empty, yields 0 because TryParse sets its out value to 0
        /// on failure.
        /// </summary>
        private static Int64 getIntValueFromRowColumn(DataRow row, String columnName)
        {
            Int64 timestamp;
            if (row[columnName] is Int64)
                timestamp = (Int64)row[columnName];
            else if (row[columnName] is Int32)
                timestamp = (Int32)row[columnName];
            else
                Int64.TryParse(row[columnName].ToString(), out timestamp);
            return timestamp;
        }

        /// <summary>
        /// Returns an unopened connection; callers open and close it themselves.
        /// </summary>
        private static SQLiteConnection createConnection(String pathToSkypeDb)
        {
            return new SQLiteConnection(string.Format("Data Source={0}", pathToSkypeDb));
        }
        #endregion
    }
}
