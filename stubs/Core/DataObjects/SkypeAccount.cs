// Stand-in for the maker's account record (Core.dll).
using System;

namespace Core.DataObjects
{
    public class SkypeAccount
    {
        public String LoginName { get; set; }

        /// <summary>
        /// Path of the account's main.db.
        /// </summary>
        public String PhysicalPath { get; set; }

        public Boolean IsWin8App { get; set; }

        public override String ToString()
        {
            return IsWin8App ? LoginName + " (Windows 8 Store app)" : LoginName;
        }
    }
}
