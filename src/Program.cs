using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;
using Singletons;

namespace OutlookDelegationManager
{
    internal static class Program
    {
        /// <summary>
        /// Manages the delegates of the mailboxes named on the command line (SMTP addresses),
        /// else of the signed-in user's mailbox.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            List<DelegateFolderHelper> mailboxes = new List<DelegateFolderHelper>();
            foreach (string address in args.Length > 0 ? args : new string[] { DelegateFolderHelper.GetUserEmailAddress() })
            {
                // With no address for the signed-in user, the list stays empty.
                if (address != null)
                {
                    mailboxes.Add(new DelegateFolderHelper(address, address, false, true, StandardUser.Default));
                }
            }
            DelegatesForm.ShowDelegates(mailboxes);
        }
    }
}
