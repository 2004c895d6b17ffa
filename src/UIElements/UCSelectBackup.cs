/*
 * Lists the account's backups newest first in a checked list box and lets the user pick one to
 * restore. InitializeControl checks the earlier pick again, or else the newest entry.
 * clbBackups_ItemCheck keeps only one item checked at a time. UpdateDataStorage copies the checked
 * backup into BackupToRestore for the execution page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core;
using Core.Code;
using DeleteSkypeHistory.Interfaces;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Properties;
using DeleteSkypeHistory.BusinessObjects;
using Core.DataObjects;

namespace DeleteSkypeHistory.UIElements
{
    public partial class UCSelectBackup : UserControl, IWizardControl
    {
        public UCSelectBackup()
        {
            InitializeComponent();
        }

        #region IWizardControl Members

        public void InitializeControl(DataStorage data)
        {
            clbBackups.Items.Clear();

            tbSkypeName.Text = data.SkypeLogin.ToString();
            List<BackupInfo> backups = SkypeManager.GetSkypeBackups(data.SkypeLogin).ToList();
            backups = backups.OrderByDescending(a => a.CreationDate).ToList();
            foreach (BackupInfo backup in backups)
            {
                // Backups are matched by CreationDate, so an earlier choice is found again after
                // the list is reloaded.
                bool itemChecked = ((data.BackupToRestore != null) && (data.BackupToRestore.CreationDate == backup.CreationDate));
                clbBackups.Items.Add(backup, itemChecked);
            }
            // With no earlier choice, item 0 is checked, which is the newest backup after the
            // descending sort. An empty list leaves nothing checked, and CanPressNext then blocks.
            if (clbBackups.CheckedItems.Count == 0 && clbBackups.Items.Count > 0)
            {
                clbBackups.SetItemCheckState(0, CheckState.Checked);
            }
        }

        public void ActivateControl()
        {
            Visible = true;
        }

        public void DeactivateControl()
        {
            Visible = false;
        }

        public DataStorage UpdateDataStorage(DataStorage data)
        {
            // Only the first checked item is used; the ItemCheck handler keeps it the only one.
            data.BackupToRestore = clbBackups.CheckedItems.Count > 0 ? (BackupInfo)clbBackups.CheckedItems[0] : null;

            return data;
        }

        public bool CanPressNext(DataStorage data)
        {
            bool result = clbBackups.CheckedItems.Count > 0;
            if (!result)
            {
                MessageBox.Show(this, "Please select backup to restore Skype communication history", "Delete Skype History",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return result;
        }
        #endregion

        #region user interaction
        /// <summary>
        /// ItemCheck fires before the clicked item's new state is applied, so CheckedItems still
        /// holds the old selection. Unchecking every other item makes the list work as a single
        /// choice.
        /// </summary>
        private void clbBackups_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            for (int i = 0; i < clbBackups.CheckedItems.Count; i++)
            {
                int index = clbBackups.Items.IndexOf(clbBackups.CheckedItems[i]);
                if (index != e.Index)
                {
                    clbBackups.SetItemCheckState(index, CheckState.Unchecked);
                }
            }
        }
        #endregion        
    }
}
