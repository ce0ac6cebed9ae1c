/*
 * Rebuilds the delegates list view with one group per user mailbox. Each group holds a default
 * row, then that mailbox's resolved delegates, and its header shows the row count. Closing the
 * form hides it rather than ending it, and the close button reloads the stored settings. Three
 * radio handlers each write a meeting-request delivery scope into the in-memory settings and
 * enable the apply button, leaving the saving to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Microsoft.Exchange.WebServices.Data;
using DelegateKinds = Singletons.EnumCatalog.DirectoryObjectKind;


namespace Singletons
{
    internal sealed partial class DelegatesForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null entries and entries whose kind is not User are skipped, so only user mailboxes get
        /// a group.
        /// </summary>
        private void LoadDelegates(List<DelegateFolderHelper> mailboxes)
        {
            try
            {
                labelFooter.Visible = true;
                labelFooter.Text = StatusMessages.LoadingDelegates();
                // Refresh repaints the footer at once, because the load runs on the UI thread and
                // would otherwise block painting until it ends.
                labelFooter.Refresh();
                Cursor.Current = Cursors.WaitCursor;

                // The list is disabled and both collections are cleared so a repeated load starts
                // empty instead of piling up groups and rows.
                delegateList.Enabled = false;
                delegateList.Groups.Clear();
                delegateList.Items.Clear();

                foreach (DelegateFolderHelper mailbox in mailboxes)
                {
                    if (mailbox == null)
                    {
                        continue;
                    }

                    if (mailbox.Kind != DelegateKinds.User)
                    {
                        continue;
                    }

                    // Resolve is called before Children is read, and a null Children list still
                    // leaves the group with its default row.
                    DelegateFolderHelper.Resolve(mailbox);
                    List<DelegateFolderHelper> delegates = mailbox.Children;
                    string mailboxName = mailbox.DisplayName;

                    // The group's key is the bare display name, and every later lookup uses
                    // Groups[mailboxName] with that key.
                    ListViewGroup mailboxGroup = new ListViewGroup(mailboxName, mailboxName + Session.Delimiter);
                    mailboxGroup.Tag = mailbox;

                    if (!delegateList.Groups.Contains(mailboxGroup))
                    {
                        delegateList.Groups.Add(mailboxGroup);
                    }

                    ListViewItem defaultRow = new ListViewItem();
                    // Every group starts with a synthetic default entry shown with image 2, ahead
                    // of the real delegates.
                    DelegateFolderHelper defaultEntry = new DelegateFolderHelper(StatusMessages.DefaultDelegate(), "", true, false, StandardUser.Default);

                    defaultRow.Text = StatusMessages.DefaultDelegate();
                    defaultRow.Group = delegateList.Groups[mailboxName];
                    defaultRow.Tag = defaultEntry;
                    defaultRow.ImageIndex = 2;

                    delegateList.Items.Add(defaultRow);
                    
                    if (delegates != null)
                    {
                        foreach (DelegateFolderHelper delegateEntry in delegates)
                        {
                            if (delegateEntry == null)
                            {
                                continue;
                            }

                            ListViewItem delegateRow = new ListViewItem();

                            delegateRow.Text = delegateEntry.DisplayName;
                            delegateRow.Group = delegateList.Groups[mailboxName];
                            delegateRow.Tag = delegateEntry;

                            // User delegates get image 0 and groups image 1; any other kind keeps
                            // the list view's default of no image.
                            if (delegateEntry.Kind == DelegateKinds.User)
                            {
                                delegateRow.ImageIndex = 0;
                            }
                            else if (delegateEntry.Kind == DelegateKinds.Group)
                            {
                                delegateRow.ImageIndex = 1;
                            }

                            delegateList.Items.Add(delegateRow);

                        }

                    }

                    // The count covers every row in the group, including the default row, so a
                    // mailbox with three delegates shows 4.
                    delegateList.Groups[mailboxName].Header = string.Concat(new object[]
                    {
                        mailboxName,
                        Session.Delimiter,
                        ResourceLookup.GetString(4541),
                        delegateList.Groups[mailboxName].Items.Count,
                        ResourceLookup.GetString(4544)
                    });

                }
                
                // After a load, all four action buttons start disabled and only the list is
                // re-enabled.
                buttonRefresh.Enabled = false;
                buttonEdit.Enabled = false;
                buttonAdd.Enabled = false;
                buttonRemove.Enabled = false;
                delegateList.Enabled = true;

                labelFooter.Visible = false;
                Cursor.Current = Cursors.Default;

            }

            catch (Exception ex)
            {
                // The catch puts the list and cursor back so the form stays usable, then reports
                // the message, stack trace and source.
                delegateList.Enabled = true;
                labelFooter.Visible = false;
                Cursor.Current = Cursors.Default;
                ErrorLogger.ProcessException(string.Format(ResourceLookup.GetString(4547), ex.Message, ex.StackTrace, ex.Source), ex.StackTrace, StatusMessages.DelegateError());
            }
        }

        private void OnFormClosing(object sender, CancelEventArgs e)
        {
            // Cancelling the close and hiding keeps the same instance and its loaded list, so it
            // can be shown again.
            e.Cancel = true;
            Hide();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            // Reload drops any unsaved scope chosen with the radios and restores the stored
            // values.
            Properties.Settings.Default.Reload();
        }

        private void OnDelegatesWithCopyChecked(object sender, EventArgs e)
        {
            // The Checked guard means only the radio that is now checked writes the scope, not one
            // that is being cleared.
            if (delegatesWithCopyRadio.Checked)
            {
                Properties.Settings.Default.MeetingRequestsDeliveryScope = MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe;
                applyButton.Enabled = true;
            }
        }

        private void OnDelegatesOnlyChecked(object sender, EventArgs e)
        {
            if (delegatesOnlyRadio.Checked)
            {
                // The choice lives only in the in-memory settings until it is applied; it is not
                // saved here.
                Properties.Settings.Default.MeetingRequestsDeliveryScope = MeetingRequestsDeliveryScope.DelegatesOnly;
                applyButton.Enabled = true;
            }
        }

        private void OnDelegatesAndSelfChecked(object sender, EventArgs e)
        {
            if (delegatesAndSelfRadio.Checked)
            {
                // Like the other two handlers, this enables apply even if the chosen scope equals
                // the stored one.
                Properties.Settings.Default.MeetingRequestsDeliveryScope = MeetingRequestsDeliveryScope.DelegatesAndMe;
                applyButton.Enabled = true;
            }
        }
    }
}
