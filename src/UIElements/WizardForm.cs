using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Enums;
using DeleteSkypeHistory.Interfaces;

namespace DeleteSkypeHistory.UIElements
{
    /// <summary>
    /// The main window: shows the wizard pages one at a time and hands them one DataStorage.
    /// </summary>
    public partial class WizardForm : Form
    {
        #region Fields

        private DataStorage _data = new DataStorage();
        private IWizardControl _currentPage = null;
        /// <summary>
        /// Pages passed on the way to the current one; Back returns to the last of them.
        /// </summary>
        private Stack<IWizardControl> _previousPages = new Stack<IWizardControl>();

        #endregion

        #region Constructors

        /// <summary>
        /// Creates instance of the class
        /// </summary>
        public WizardForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hides the current page and shows page with the current data. The last page runs the
        /// operation when it is initialized; from there the window can only be closed.
        /// </summary>
        private void showPage(IWizardControl page)
        {
            if (_currentPage != null)
                _currentPage.DeactivateControl();
            _currentPage = page;
            page.InitializeControl(_data);
            page.ActivateControl();

            Boolean isLastPage = page == ucExecuteOperation;
            btnBack.Enabled = _previousPages.Count > 0 && !isLastPage;
            btnNext.Enabled = !isLastPage;
            btnCancel.Text = isLastPage ? "Close" : "Cancel";
        }

        /// <summary>
        /// Contacts are chosen only for DeleteSelected and a backup only for Restore; every
        /// operation is confirmed before it runs.
        /// </summary>
        private IWizardControl getNextPage()
        {
            if (_currentPage == ucSelectOperation)
            {
                switch (_data.Operation)
                {
                    case OperationType.DeleteSelected:
                        return ucSelectContacts;
                    case OperationType.Restore:
                        return ucSelectBackup;
                }
                return ucConfirmationDialog;
            }
            return _currentPage == ucConfirmationDialog ? (IWizardControl)ucExecuteOperation : ucConfirmationDialog;
        }

        #endregion

        #region Event handlers

        private void WizardForm_Load(object sender, EventArgs e)
        {
            showPage(ucSelectOperation);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!_currentPage.CanPressNext(_data))
                return;

            _data = _currentPage.UpdateDataStorage(_data);
            var nextPage = getNextPage();
            _previousPages.Push(_currentPage);
            showPage(nextPage);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            _data = _currentPage.UpdateDataStorage(_data);
            showPage(_previousPages.Pop());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (var form = new AboutForm())
            {
                form.ShowDialog(this);
            }
        }

        #endregion
    }
}
