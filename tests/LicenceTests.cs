/*
 * Calls the four entry points to the delegate and folder-permission screens in the fixture's
 * starting state and checks that each one refuses: the two DelegatePermissionsForm calls return
 * false, the two OptionsForm calls return null, MessageBoxes counts four, no such form stays open,
 * and nothing is logged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;
using Xunit;

namespace Singletons.Tests
{
    public class LicenceTests : StoreTest
    {
        [Fact]
        public void EveryEntryRefusesWithoutALicenceAndOpensNoScreen()
        {
            Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> chosen = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>
            {
                { Mailbox(Anna), new List<DelegateFolderHelper> { Entry(Sanne) } }
            };

            Assert.False(DelegatePermissionsForm.ShowPermissions(null, chosen, 1, false));
            Assert.False(DelegatePermissionsForm.ShowDelegateEditor(Mailbox(Anna), Entry(Sanne)));
            Assert.Null(OptionsForm.EditFolderPermission(null, null, null, null));
            Assert.Null(OptionsForm.ShowPermissionDialog(null, null, null, WellKnownFolderName.Tasks, null));

            Assert.Equal(4, MessageBoxes());
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is DelegatePermissionsForm || form is OptionsForm);
            Assert.Empty(ErrorLogger.Errors);
        }
    }
}
