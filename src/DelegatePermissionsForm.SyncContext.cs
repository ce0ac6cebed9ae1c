using System;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : Form
    {
        /// <summary>
        /// Tells whether a delegate the mailbox already has is the item that the save pass is at.
        /// </summary>
        private sealed class SyncContext
        {
            internal DelegatePermissionsForm Form;
            internal int Index;

            internal bool IsMatch(DelegateUser user)
            {
                return string.Equals(user.UserId.PrimarySmtpAddress, Form.delegateItems[Index].EmailAddress, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
