// Stand-in for the maker's backup record (Core.dll).
using System;

namespace Core.DataObjects
{
    public class BackupInfo
    {
        public String FilePath { get; set; }

        public DateTime CreationDate { get; set; }

        public override String ToString()
        {
            return CreationDate.ToString();
        }
    }
}
