/*
 * Plain data for one contact as read from the Skype database.
 */
#region

using System;

#endregion

namespace DeleteSkypeHistory.DataObjects
{
    public class SkypeContact
    {
        #region PublicAccsessors

        public long Id { get; set; }

        public String SkypeName { get; set; }

        public String FullName { get; set; }
        
        /// <summary>
        /// Raw Last_Activity_TimeStamp value, or -1 when GetSkypeContacts found none.
        /// </summary>
        public long TimeOfLastMessage { get; set; }

        /// <summary>
        /// FullName followed by SkypeName in brackets with no space, e.g. 'Full(name1)'.
        /// </summary>
        public String DisplayName
        {
            get
            {
                return String.Format("{0}({1})", FullName, SkypeName);
            }
        }
        
        #endregion
    }
}
