/*
 * Shows an about dialog with the product version, the license state and links to the home page and
 * to support. The constructor puts the running version into the label built by the designer part.
 * Both the Load event and the register button call UpdateForm, so the license label and the
 * register button always follow what ActivationManager reports at that moment. The link labels
 * open pages through WebHelper and pass UsageLogWriter along with the page.
 */
using System;
using System.Windows.Forms;
using Core.Code;
using Core.UI;
using DeleteSkypeHistory.BusinessObjects;
using DeleteSkypeHistory.Properties;

namespace DeleteSkypeHistory.UIElements
{
    public partial class AboutForm : Form
    {
        #region Constructors

        /// <summary>
        /// Creates instance of the class
        /// </summary>
        public AboutForm()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the label is created there; it
            // replaces the designer's placeholder text.
            lblVersionNumber.Text = Application.ProductVersion;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Handles form buttons actions
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updates form
        /// </summary>
        private void UpdateForm()
        {
            // Both branches set all three properties, so the method can run any number of times
            // and switch the form either way, trial or licensed.
            if (ActivationManager.Instance.IsLicensed())
            {
                btnRegister.Visible = false;
                lblSerialNumber.Text = "Licensed version";
                lblSerialNumber.ForeColor = System.Drawing.Color.DarkBlue;
            }
            else
            {
                btnRegister.Visible = true;
                lblSerialNumber.Text = "Trial version";
                lblSerialNumber.ForeColor = System.Drawing.Color.Red;
            }
        }

        #endregion

        private void AboutForm_Load(object sender, EventArgs e)
        {
            // Load runs before the form is first shown, so the license state is set before
            // anything is visible.
            UpdateForm();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // The usage event is logged before the registration dialog opens, whatever the user
            // then does in it.
            UsageLogWriter.Instance.RegisterEvent(UsageLogWriter.EventTypes.OrderLicenseWindowIsOpened);
            var form = new RegisterForm(RegisterType.BuyOnly, ActivationManager.Instance, Resources.MainIcon, "Delete Skype History", "http://www.vendor.example/order.php", "http://www.vendor.example/", UsageLogWriter.Instance);
            // ShowDialog blocks until the registration dialog closes, so the next line reads the
            // license state after any registration made there.
            form.ShowDialog();
            // Re-reading the license here hides the register button at once if registration
            // succeeded.
            UpdateForm();
        }

        private void lblVisitHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebHelper.Instance.OpenWebPage("http://www.vendor.example/", "http://www.vendor.example/", UsageLogWriter.Instance);
        }

        private void lblContactSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The second argument is the same home page address passed by the home page link.
            WebHelper.Instance.OpenWebPage("http://www.vendor.example/contact.php", "http://www.vendor.example/", UsageLogWriter.Instance);
        }
    }
}
