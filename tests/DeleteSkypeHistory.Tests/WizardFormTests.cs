/*
 * Drives WizardForm by clicking its Next and Back buttons, reading the current page from the one
 * visible child of pnlPages. It follows each operation's path to the confirmation page and checks
 * the stops that hold the wizard where it is.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Code;
using DeleteSkypeHistory.BusinessObjects;
using DeleteSkypeHistory.UIElements;
using Xunit;

namespace DeleteSkypeHistory.Tests
{
    public class WizardFormTests
    {
        private static T find<T>(Form form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static String currentPage(Form form)
        {
            // Single() fails the test if no page or more than one page is visible.
            return find<Panel>(form, "pnlPages").Controls.Cast<Control>().Single(c => c.Visible).Name;
        }

        [Fact]
        public void EachOperationReachesTheConfirmationPageWhoseNextNeedsALicence()
        {
            var account = TestAccount.Create();
            // A backup made beforehand gives the Restore path something to pick on ucSelectBackup.
            SkypeManager.BackupSkypeDb(account.PhysicalPath, null, null);
            using (var form = new WizardForm())
            {
                form.Show();
                var next = find<Button>(form, "btnNext");
                var back = find<Button>(form, "btnBack");

                next.PerformClick();
                Assert.Equal("ucSelectContacts", currentPage(form));
                var contacts = find<CheckedListBox>(form, "clbContacts");
                // The list shows "Alice Smith(alice)" with no space, unlike the report.
                // FindStringExact needs that exact text.
                contacts.SetItemChecked(contacts.FindStringExact("Alice Smith(alice)"), true);
                next.PerformClick();
                Assert.Equal("ucConfirmationDialog", currentPage(form));
                Assert.Contains("Alice Smith (alice)", find<RichTextBox>(form, "rtbText").Text);
                back.PerformClick();
                Assert.Single(find<CheckedListBox>(form, "clbContacts").CheckedItems);
                back.PerformClick();

                find<RadioButton>(form, "rbDeleteAll").Checked = true;
                // DeleteAll skips the contact page and goes straight to confirmation.
                next.PerformClick();
                Assert.Equal("ucConfirmationDialog", currentPage(form));
                back.PerformClick();

                find<RadioButton>(form, "rbRestore").Checked = true;
                next.PerformClick();
                Assert.Equal("ucSelectBackup", currentPage(form));
                next.PerformClick();
                Assert.Equal("ucConfirmationDialog", currentPage(form));

                // No licence is valid here: the licence dialog opens and the wizard stays.
                UsageLogWriter.Instance.CurrentLogEntry = String.Empty;
                // The licence dialog is modal, so PerformClick would block. The timer in
                // CloseDialogsDuring closes it every 200 ms.
                TestAccount.CloseDialogsDuring(next.PerformClick);
                Assert.Equal("ucConfirmationDialog", currentPage(form));
                Assert.Equal("14", UsageLogWriter.Instance.CurrentLogEntry);
            }
        }

        [Fact]
        public void NextStaysOnTheFirstPageWithoutAnAccount()
        {
            TestAccount.UseNewAppData();
            using (var form = new WizardForm())
            {
                form.Show();
                // With no account, any modal dialog that opens is closed by the timer, and the
                // wizard must stay on the operation page.
                TestAccount.CloseDialogsDuring(find<Button>(form, "btnNext").PerformClick);
                Assert.Equal("ucSelectOperation", currentPage(form));
            }
        }
    }
}
