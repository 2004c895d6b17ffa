/*
 * Holds the options chosen for a history operation: the account, the contacts, the backup choice
 * and an optional time range. The defaults are deleting selected contacts, making a backup, and
 * the hour before the object was created.
 */
#region usings

using System;
using System.Collections.Generic;
using Core.DataObjects;
using DeleteSkypeHistory.Enums;

#endregion

namespace DeleteSkypeHistory.DataObjects
{
    public class DataStorage
    {
        #region Fields

        private OperationType _operation = OperationType.DeleteSelected;
        private SkypeAccount _skypeLogin = null;
        private List<SkypeContact> _contactsToDelete = new List<SkypeContact>();
        private bool _createBackup = true;
        private DateTime _startTime = DateTime.Now.AddHours(-1);
        private DateTime _endTime = DateTime.Now;
        private Boolean _filterByTimeRange = false;

        #endregion

        #region PublicAccessors

        public OperationType Operation
        {
            get
            {
                return this._operation;
            }
            set
            {
                this._operation = value;
            }
        }

        public SkypeAccount SkypeLogin
        {
            get
            {
                return this._skypeLogin;
            }
            set
            {
                // A different login name or app kind resets the operation, the contact list, the
                // backup choice and the restore target; assigning the same account keeps them. The
                // time range and CreatedBackup are not reset.
                if (this._skypeLogin == null || this._skypeLogin.LoginName != value.LoginName || this._skypeLogin.IsWin8App != value.IsWin8App) 
                {
                    this._operation = OperationType.DeleteSelected;
                    this._skypeLogin = value;
                    this._contactsToDelete.Clear();
                    this._createBackup = true;
                    this.BackupToRestore = null;
                }
            }
        }

        /// <summary>
        /// There is no setter: callers change the shared list in place, and the SkypeLogin setter
        /// clears it.
        /// </summary>
        public List<SkypeContact> ContactsToDelete
        {
            get
            {
                return this._contactsToDelete;
            }
        }

        public BackupInfo BackupToRestore { get; set; }

        public Boolean CreateBackup
        {
            get
            {
                return this._createBackup;
            }
            set
            {
                this._createBackup = value;
            }
        }

        public BackupInfo CreatedBackup { get; set; }

        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public bool FilterByTimeRange
        {
            get { return _filterByTimeRange; }
            set { _filterByTimeRange = value; }
        }

        #endregion
    }
}
