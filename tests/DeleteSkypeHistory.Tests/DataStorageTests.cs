/*
 * Checks that DataStorage keeps the user's choices when the same account is set again and resets
 * them when a different one is set.
 */
using Core.DataObjects;
using DeleteSkypeHistory.DataObjects;
using DeleteSkypeHistory.Enums;
using Xunit;

namespace DeleteSkypeHistory.Tests
{
    public class DataStorageTests
    {
        [Fact]
        public void SkypeLoginKeepsChoicesForTheSameAccountOnly()
        {
            var data = new DataStorage { SkypeLogin = new SkypeAccount { LoginName = "testuser" } };
            data.Operation = OperationType.DeleteAll;
            data.CreateBackup = false;
            data.ContactsToDelete.Add(new SkypeContact { SkypeName = "alice" });

            // A new object with the same LoginName counts as the same account, so the choices
            // stay.
            data.SkypeLogin = new SkypeAccount { LoginName = "testuser" };
            Assert.Equal(OperationType.DeleteAll, data.Operation);
            Assert.Single(data.ContactsToDelete);

            // Only IsWin8App differs, yet the test expects the defaults back: DeleteSelected, a
            // backup and no contacts.
            data.SkypeLogin = new SkypeAccount { LoginName = "testuser", IsWin8App = true };
            Assert.Equal(OperationType.DeleteSelected, data.Operation);
            Assert.True(data.CreateBackup);
            Assert.Empty(data.ContactsToDelete);
            Assert.True(data.SkypeLogin.IsWin8App);
        }
    }
}
