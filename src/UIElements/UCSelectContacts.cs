using System;
using System.Linq;
using System.Windows.Forms;
using DeleteSkypeHistory.BusinessObjects;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Interfaces;

namespace DeleteSkypeHistory.UIElements
{
    /// <summary>
    /// Wizard step for DeleteSelected: the contacts whose conversation history goes.
    /// </summary>
    public partial class UCSelectContacts : UserControl, IWizardControl
    {
        public UCSelectContacts()
        {
            InitializeComponent();
        }

        #region IWizardControl Members

        public void InitializeControl(DataStorage data)
        {
            clbContacts.Items.Clear();

            tbSkypeName.Text = data.SkypeLogin.ToString();
            // The latest conversation first; contacts without one come last.
            var contacts = SkypeHistoryManager.GetSkypeContacts(data.SkypeLogin.PhysicalPath).OrderByDescending(a => a.TimeOfLastMessage);
            foreach (SkypeContact contact in contacts)
            {
                // The earlier choice is matched by SkypeName rather than by object.
                bool itemChecked = data.ContactsToDelete.Any(a => a.SkypeName == contact.SkypeName);
                clbContacts.Items.Add(contact, itemChecked);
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
            data.ContactsToDelete.Clear();
            data.ContactsToDelete.AddRange(clbContacts.CheckedItems.Cast<SkypeContact>());

            return data;
        }

        /// <summary>
        /// An empty choice deletes nothing, so it is not blocked.
        /// </summary>
        public bool CanPressNext(DataStorage data)
        {
            return true;
        }
        #endregion
    }
}
