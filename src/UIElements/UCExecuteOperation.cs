/*
 * Runs the chosen wizard operation on the account data, then writes a formatted result report into
 * the read-only rich text box. InitializeControl passes the shared DataStorage to ExecuteOperation
 * through BusyIndicatorForm and then builds the summary from that same object. The summary
 * includes CreatedBackup, which ExecuteOperation fills in, so the report relies on the operation
 * having finished first. If an exception reaches the catch block, the user sees an error message
 * and an error report dialog instead of the summary. The other wizard members only show or hide
 * the control and let the wizard move on with the data unchanged.
 */
using System;
using System.Windows.Forms;
using DeleteSkypeHistory.Enums;
using DeleteSkypeHistory.BusinessObjects;
using DeleteSkypeHistory.Interfaces;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Properties;
using Core.Code;
using System.Drawing;
using Core.UI;


namespace DeleteSkypeHistory.UIElements
{
    public partial class UCExecuteOperation : UserControl, IWizardControl
    {
        public UCExecuteOperation()
        {
            InitializeComponent();
        }

        #region IWizardControl Members

        /// <summary>
        /// Calling this method is what performs the deletion or restore, because ExecuteOperation
        /// is started here; this control has no separate run step.
        /// </summary>
        public void InitializeControl(DataStorage data)
        {
            Font regularFont = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_DEFAULT, FontStyle.Regular);
            Font regularFontBig = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_BIG, FontStyle.Regular);
            Font boldFontBig = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_BIG, FontStyle.Bold);
            Font smallFont = RichTextBoxFormatter.CreateFont(RichTextBoxFormatter.DEFAULT_FONT_NAME, RichTextBoxFormatter.FONT_SIZE_SMALL, FontStyle.Regular);
            try
            {
                // ExecuteOperation gets the data as an object and casts it back. The summary below
                // is only written if this call returns without an exception.
                BusyIndicatorForm.ExecuteActionAsync(ExecuteOperation, data);

                // Clearing first stops a second call from adding a new report below an old one.
                rtbText.Clear();

                RichTextBoxFormatter.Append(rtbText, "Skype account: ", regularFontBig, Color.Black);
                RichTextBoxFormatter.AppendNewLine(rtbText, data.SkypeLogin.ToString(), boldFontBig, Color.Black);
                // ExecuteOperation sets CreatedBackup only when CreateBackup is true, so the same
                // flag guards reading it here.
                if (data.CreateBackup)
                {
                    RichTextBoxFormatter.Append(rtbText, "The backup has been created successfully: ", regularFont, Color.DimGray);
                    RichTextBoxFormatter.AppendNewLine(rtbText, string.Format("{0}", data.CreatedBackup.CreationDate), smallFont, Color.DimGray);
                }                
                RichTextBoxFormatter.AppendNewLine(rtbText);

                // Each case matches the case of the same name in ExecuteOperation. An Operation
                // value with no case here adds no operation line, so only the account, backup and
                // closing text appear.
                switch (data.Operation)
                {
                    case OperationType.DeleteSelected:
                        RichTextBoxFormatter.AppendNewLine(rtbText, "The conversation history for the following contact(s) has been deleted succefully:", regularFontBig, Color.Black);
                        foreach (SkypeContact contact in data.ContactsToDelete)
                        {
                            RichTextBoxFormatter.AppendNewLine(rtbText, string.Format("    {0} ({1})", contact.FullName, contact.SkypeName), smallFont, Color.DimGray);
                        }

                        // When the filter is off, ExecuteOperation deletes across
                        // DateTime.MinValue to DateTime.MaxValue, so the range lines only appear
                        // when the filter is on. The f format gives the full date with a short
                        // time in the current culture.
                        if (data.FilterByTimeRange)
                        {
                            RichTextBoxFormatter.AppendNewLine(rtbText);

                            RichTextBoxFormatter.AppendNewLine(rtbText, "Only messages in the following time range have been removed:", regularFont, Color.Black);
                            RichTextBoxFormatter.AppendNewLine(rtbText, string.Format("    '{0:f}'  -  '{1:f}'", data.StartTime, data.EndTime), regularFont, Color.DimGray);
                        }
                        break;
                    case OperationType.DeleteAll:
                        RichTextBoxFormatter.AppendNewLine(rtbText, "The conversation history for all contacts has been deleted succefully", regularFontBig, Color.Black);
                        if (data.FilterByTimeRange)
                        {
                            RichTextBoxFormatter.AppendNewLine(rtbText);

                            RichTextBoxFormatter.AppendNewLine(rtbText, "Only messages in the following time range have been removed:", regularFont, Color.Black);
                            RichTextBoxFormatter.AppendNewLine(rtbText, string.Format("    '{0:f}'  -  '{1:f}'", data.StartTime, data.EndTime), regularFont, Color.DimGray);
                        }
                        break;
                    // BackupToRestore is the backup chosen on the backup selection page. That
                    // page's CanPressNext refuses to continue while nothing is checked.
                    case OperationType.Restore:
                        RichTextBoxFormatter.AppendNewLine(rtbText, "The conversation history has been successfully restored from the selected backup:", regularFontBig, Color.Black);
                        RichTextBoxFormatter.AppendNewLine(rtbText, string.Format("    Backup file creation time: {0}", data.BackupToRestore.CreationDate), smallFont, Color.DimGray);
                        break;
                }
                RichTextBoxFormatter.AppendNewLine(rtbText);
                RichTextBoxFormatter.AppendNewLine(rtbText);
                RichTextBoxFormatter.AppendNewLine(rtbText, "Thank you for using Delete Skype History applicaton", regularFont, Color.Black);
                // The rich text box shows the address in this line as a link, and a click on it
                // goes to rtbText_LinkClicked.
                RichTextBoxFormatter.AppendNewLine(rtbText, "Please visit the applicaton web-site for news: http://app-website.example/", regularFont, Color.Black);
                RichTextBoxFormatter.AppendNewLine(rtbText);
                RichTextBoxFormatter.AppendNewLine(rtbText, "Please click \"Close\" button to exit", regularFont, Color.DimGray);
            }
            catch (Exception ex)
            {
                // The box is not cleared here, so any summary lines written before the failure
                // stay above the error text.
                RichTextBoxFormatter.AppendNewLine(rtbText, "Delete Skype History has encountered a problem", regularFontBig, Color.DarkRed);
                RichTextBoxFormatter.AppendNewLine(rtbText, "We are sorry for the inconvenience", regularFontBig, Color.DimGray);
                RichTextBoxFormatter.AppendNewLine(rtbText, "Please leave your comments: http://app-website.example/contact.php", regularFontBig, Color.DimGray);
                RichTextBoxFormatter.AppendNewLine(rtbText);
                RichTextBoxFormatter.AppendNewLine(rtbText, "Please click \"Close\" button to exit", regularFont, Color.DimGray);

                // The dialog gets the exception, the licence state, the report and site addresses,
                // the usage log, the product name and the icon. ShowDialog does not dispose a
                // form, so it is disposed once it closes.
                ErrorReportForm frmReportErrors = new ErrorReportForm(ex,
                                                                        ActivationManager.Instance.IsLicensed(),
                                                                        "http://app-website.example/senderror.php",
                                                                        "http://app-website.example/",
                                                                        UsageLogWriter.Instance,
                                                                        "Delete Skype History",
                                                                        Resources.MainIcon); 
                
                frmReportErrors.ShowDialog();
                frmReportErrors.Dispose();
            }                        
        }

        /// <summary>
        /// The wizard shows and hides its pages through ActivateControl and DeactivateControl;
        /// nothing else is reset.
        /// </summary>
        public void ActivateControl()
        {
            Visible = true;
        }

        public void DeactivateControl()
        {
            Visible = false;
        }

        /// <summary>
        /// This page collects no input, so the shared data passes through unchanged and Next is
        /// always allowed.
        /// </summary>
        public DataStorage UpdateDataStorage(DataStorage data)
        {
            return data;
        }

        public bool CanPressNext(DataStorage data)
        {
            return true;
        }
        #endregion


        /// <summary>
        /// Runs through BusyIndicatorForm with the DataStorage passed as an object. It returns null
        /// because the caller reads its outcome, such as CreatedBackup, from that same DataStorage.
        /// </summary>
        private object ExecuteOperation(object dataStorage)
        {
            DataStorage data = (DataStorage)dataStorage;

            // The backup is taken before the switch, so it holds the database as it was before any
            // deletion or restore.
            if (data.CreateBackup)
            {
                data.CreatedBackup = SkypeManager.BackupSkypeDb(data.SkypeLogin.PhysicalPath, null, null);
            }
            switch (data.Operation)
            {
                case OperationType.Restore:
                    SkypeManager.RestoreSkypeDbFromBackup(data.SkypeLogin.PhysicalPath, data.BackupToRestore.FilePath);
                    break;
                case OperationType.DeleteAll:
                    // DeleteAll passes null where DeleteSelected passes a contact. When the filter
                    // is off, the range widens to DateTime.MinValue through DateTime.MaxValue.
                    SkypeHistoryManager.DeleteSkypeHistory(data.SkypeLogin, null, data.FilterByTimeRange ? data.StartTime : DateTime.MinValue, 
                                                                data.FilterByTimeRange ? data.EndTime : DateTime.MaxValue, false);
                    break;
                case OperationType.DeleteSelected:
                    // Makes one delete call per selected contact, each with the same time range;
                    // an empty list deletes nothing.
                    foreach (SkypeContact contact in data.ContactsToDelete)
                    {
                        SkypeHistoryManager.DeleteSkypeHistory(data.SkypeLogin, contact, data.FilterByTimeRange ? data.StartTime : DateTime.MinValue,
                                                               data.FilterByTimeRange ? data.EndTime : DateTime.MaxValue, false);
                    }
                    break;
            }
            return null;
        }
        
        #region user interaction
        /// <summary>
        /// Fires for links the rich text box finds in the report text, such as the site addresses
        /// added above.
        /// </summary>
        private void rtbText_LinkClicked(object sender, LinkClickedEventArgs e)  //open web-page links
        {                    
            WebHelper.Instance.OpenWebPage(e.LinkText, "http://app-website.example/", UsageLogWriter.Instance);
        }
        #endregion
        
    } 
}
