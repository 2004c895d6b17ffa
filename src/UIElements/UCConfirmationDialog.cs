/*
 * A wizard step that shows a read-only summary of the pending operation and asks whether to back
 * up first. InitializeControl builds the summary from DataStorage, and UpdateDataStorage writes
 * the backup choice back into it. CanPressNext logs usage, then requires a license, offering the
 * registration dialog once. After that it requires the Skype database to be unlocked, asking the
 * user to close Skype again and again until the lock is gone or the user gives up. ActivateControl
 * and DeactivateControl only toggle visibility.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Code;
using Core.UI;
using DeleteSkypeHistory.BusinessObjects;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Enums;
using DeleteSkypeHistory.Interfaces;
using DeleteSkypeHistory.Properties;

namespace DeleteSkypeHistory.UIElements
{
    public partial class UCConfirmationDialog : UserControl, IWizardControl
    {
        #region Constructors

        /// <summary>
        /// Creates instance of the class
        /// </summary>
        public UCConfirmationDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region IWizardControl

        /// <summary>
        /// Initializes control
        /// </summary>
        /// <param name="data">data</param>
        public void InitializeControl(DataStorage data)
        {
            // Four fonts are built once and shared by every append below; they differ only in size
            // (9, 10 or 8.5) and in being bold.
            var regularFont = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_DEFAULT, FontStyle.Regular);
            var regularFontBig = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_BIG, FontStyle.Regular);
            var boldFontBig = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_BIG, FontStyle.Bold);
            var smallFont = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_SMALL, FontStyle.Regular);

            // Clearing first matters because every append writes at the end of the existing text.
            this.rtbText.Clear();
            this.rtbText.Append("Skype account: ", regularFontBig, Color.Black);
            // The login ends its line here, and the bare AppendNewLine after it adds a blank line
            // before the operation text.
            this.rtbText.AppendNewLine(data.SkypeLogin.ToString(), boldFontBig, Color.Black);
            this.rtbText.AppendNewLine();

            // An Operation value not listed here adds no operation text, but the login, the lock
            // warning and the backup checkbox are still set.
            switch (data.Operation)
            {
                case OperationType.DeleteAll:
                    this.rtbText.AppendNewLine("Please verify data and click \"Next\" button to delete history for all contacts", regularFontBig, Color.Black);
                    if (data.FilterByTimeRange)
                    {
                        this.rtbText.AppendNewLine();
                        this.rtbText.AppendNewLine("Only messages in the following time range will be removed:", regularFont, Color.Black);
                        // The "f" format gives the long date with the short time in the current
                        // culture.
                        this.rtbText.AppendNewLine(String.Format("    '{0:f}'  -  '{1:f}'", data.StartTime, data.EndTime), regularFont, Color.DimGray);
                    }
                    break;
                case OperationType.DeleteSelected:
                    this.rtbText.AppendNewLine("Please verify data and click \"Next\" button to delete history for the following contacts:", regularFontBig, Color.Black);
                    // Each contact goes on its own indented line in a small gray font; with an
                    // empty list only the heading is shown.
                    foreach (var item in data.ContactsToDelete)
                    {
                        this.rtbText.AppendNewLine(String.Format("    {0} ({1})", item.FullName, item.SkypeName), smallFont, Color.DimGray);
                    }
                    if (data.FilterByTimeRange)
                    {
                        this.rtbText.AppendNewLine();
                        this.rtbText.AppendNewLine("Only messages in the following time range will be removed:", regularFont, Color.Black);
                        this.rtbText.AppendNewLine(String.Format("    '{0:f}'  -  '{1:f}'", data.StartTime, data.EndTime), regularFont, Color.DimGray);
                    }
                    break;
                case OperationType.Restore:
                    this.rtbText.AppendNewLine("Please verify data and click \"Next\" button to restore from the selected backup:", regularFontBig, Color.Black);
                    this.rtbText.AppendNewLine(String.Format("    Backup file creation time: {0}", data.BackupToRestore.CreationDate), smallFont, Color.DimGray);
                    break;
            }

            // The lock is checked here only to warn the user; it can change before Next is
            // pressed, so _tryToCloseSkype checks it again.
            if (SkypeManager.CheckIfSkypeDbIsLocked(data.SkypeLogin.PhysicalPath))
            {
                this.rtbText.AppendNewLine();
                this.rtbText.AppendNewLine();
                this.rtbText.AppendNewLine("Warning! ", regularFontBig, Color.DarkRed);
                // IsWin8App changes only the wording of the warning.
                string msg = data.SkypeLogin.IsWin8App
                    ? "Skype application is running as Windows 8 Store app and should be closed!"
                    : "Skype application is running and should be closed!";
                this.rtbText.AppendNewLine(msg, regularFontBig, Color.Red);
            }

            // This replaces the checkbox's designer default with the value held in the data.
            this.cbBackUp.Checked = data.CreateBackup;
        }

        /// <summary>
        /// Activates control
        /// </summary>
        public void ActivateControl()
        {
            this.Visible = true;
        }

        /// <summary>
        /// Deactivates control
        /// </summary>
        public void DeactivateControl()
        {
            this.Visible = false;
        }

        /// <summary>
        /// Updates data storage
        /// </summary>
        /// <param name="data">data storage</param>
        /// <returns>Updated data storage</returns>
        public DataStorage UpdateDataStorage(DataStorage data)
        {
            // This is the only value this step writes back; it returns the same instance it was
            // given.
            data.CreateBackup = this.cbBackUp.Checked;
            return data;
        }

        /// <summary>
        /// Checks if Next button can be pressed
        /// </summary>
        /// <param name="data">data</param>
        /// <returns>true - can continue, false - cannot continue</returns>
        public bool CanPressNext(DataStorage data)
        {
            // The events are logged on every call, even when the method then returns false, so
            // each attempt at Next is logged.
            switch (data.Operation)
            {
                case OperationType.Restore:
                    UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.RestoreBackup);
                    break;
                case OperationType.DeleteAll:
                    UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.DeleteAllHistory);
                    break;
                case OperationType.DeleteSelected:
                    UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.DeleteForSingleContact);
                    break;
            }

            if (data.FilterByTimeRange)
            {
                UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.TimeFilterUsed);
            }

            bool canContinue = ActivationManager.Instance.IsLicensed();
            if (!canContinue)
            {
                UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.OrderLicenseWindowIsOpened);
                RegisterForm form = new RegisterForm(RegisterType.BuyOnly, ActivationManager.Instance, Resources.MainIcon,
                                                     "Delete Skype History",
                                                     "http://www.vendor.example/order.php",
                                                     "http://www.vendor.example/",
                                                     UsageLogWriter.Instance);
                // The dialog is modal to this control; the license is read again after it closes,
                // so registering in it lets the wizard go on in the same call.
                form.ShowDialog(this);

                canContinue = ActivationManager.Instance.IsLicensed();
            }

            if (canContinue)
            {
                // Skype is checked only once a license is present.
                canContinue = _tryToCloseSkype(data);
            }

            return canContinue;
        }

        /// <summary>
        /// Closes Skype
        /// </summary>
        /// <param name="data">data</param>
        private bool _tryToCloseSkype(DataStorage data)
        {
            bool canContinue = true;
            // The recursion below repeats the check each time the user confirms: OK leads to
            // another lock check and, if the lock is still held, another dialog. Any other result
            // ends the loop with false.
            var processes = System.Diagnostics.Process.GetProcesses();
            if (SkypeManager.CheckIfSkypeDbIsLocked(data.SkypeLogin.PhysicalPath))
            {
                CloseSkypeForm form = new CloseSkypeForm("Delete Skype History", Resources.MainIcon, data.SkypeLogin);
                DialogResult result = form.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once its result has been read.
                form.Dispose();
                if (result == DialogResult.OK)
                {
                    canContinue = _tryToCloseSkype(data);
                }
                else
                {
                    canContinue = false;
                }
            }

            return canContinue;
        }

        #endregion
    }
}
