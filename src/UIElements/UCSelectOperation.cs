/*
 * Fills the combo box with the Skype accounts found and copies the shared DataStorage into the
 * controls each time the page is shown. When the page is left, UpdateDataStorage copies the
 * controls back. CanPressNext holds the wizard here until an account is selected. The radio
 * buttons and time pickers round-trip through Operation, FilterByTimeRange, StartTime and EndTime.
 */
using System;
using System.Windows.Forms;
using Core.Code;
using Core.DataObjects;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Enums;
using DeleteSkypeHistory.Interfaces;

namespace DeleteSkypeHistory.UIElements
{
    /// <summary>
    /// First wizard step: the Skype account, the operation and the optional time range.
    /// </summary>
    public partial class UCSelectOperation : UserControl, IWizardControl
    {
        public UCSelectOperation()
        {
            InitializeComponent();
        }

        #region IWizardControl Members

        public void InitializeControl(DataStorage data)
        {
            // The list is cleared first because this runs every time the page is shown; without
            // it, coming back with Back would list each account twice.
            cbSkypeAccount.Items.Clear();
            foreach (SkypeAccount account in SkypeManager.GetSkypeAccounts())
            {
                cbSkypeAccount.Items.Add(account);
            }
            // The earlier choice is found again by its text, which tells the Store app apart; the
            // first account is the default.
            int index = data.SkypeLogin != null ? cbSkypeAccount.FindStringExact(data.SkypeLogin.ToString()) : -1;
            // With no match the first account is chosen. With an empty list the index stays -1,
            // nothing is selected, and CanPressNext then refuses to move on.
            cbSkypeAccount.SelectedIndex = (index < 0 && cbSkypeAccount.Items.Count > 0) ? 0 : index;

            // A button is checked only when Operation matches it.
            rbDeleteSelected.Checked = data.Operation == OperationType.DeleteSelected;
            rbDeleteAll.Checked = data.Operation == OperationType.DeleteAll;
            rbRestore.Checked = data.Operation == OperationType.Restore;

            cbFilterByTimeRange.Checked = data.FilterByTimeRange;
            dtpStartTime.Value = data.StartTime;
            dtpEndTime.Value = data.EndTime;
        }

        public void ActivateControl()
        {
            Visible = true;
        }

        public void DeactivateControl()
        {
            Visible = false;
        }

        /// <summary>
        /// The account goes first, because setting another one resets the other choices.
        /// </summary>
        public DataStorage UpdateDataStorage(DataStorage data)
        {
            if (cbSkypeAccount.SelectedItem != null)
            {
                data.SkypeLogin = (SkypeAccount)cbSkypeAccount.SelectedItem;
            }
            // Restore is checked before DeleteAll, and with neither checked the result falls back
            // to DeleteSelected, so Operation always gets one of the three values.
            data.Operation = rbRestore.Checked ? OperationType.Restore
                           : rbDeleteAll.Checked ? OperationType.DeleteAll
                           : OperationType.DeleteSelected;
            data.FilterByTimeRange = cbFilterByTimeRange.Checked;
            data.StartTime = dtpStartTime.Value;
            data.EndTime = dtpEndTime.Value;

            return data;
        }

        public bool CanPressNext(DataStorage data)
        {
            bool result = cbSkypeAccount.SelectedItem != null;
            if (!result)
            {
                MessageBox.Show(this, "No Skype account was found. Please select Skype account", "Delete Skype History",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return result;
        }
        #endregion
    }
}
