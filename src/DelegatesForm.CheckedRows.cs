/*
 * Handles two events of the delegates form: editing the checked delegate rows, and enabling the
 * toolbar buttons from what is checked. The edit handler sends a single checked row to the
 * delegate editor along with its group's mailbox tag. For several rows, it groups them by mailbox
 * and opens the permissions dialog instead. If the dialog reports a change, it re-reads the
 * meeting-request choice from the mailbox list stored in the group box tag. Both handlers catch
 * every exception and log it rather than letting it escape.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    internal sealed partial class DelegatesForm : Form
    {
        private void OnEditClick(object sender, EventArgs e)
        {
            try
            {
                bool changed;
                // Only exactly one checked row takes the single-editor path; zero or several take
                // the grouped path, so with nothing checked an empty dictionary and a count of 0
                // are passed on.
                if (delegateList.CheckedItems.Count == 1)
                {
                    // Both tags are cast directly, so a tag of another type throws
                    // InvalidCastException, which the catch below logs.
                    changed = DelegatePermissionsForm.ShowDelegateEditor((DelegateFolderHelper)delegateList.CheckedItems[0].Group.Tag, (DelegateFolderHelper)delegateList.CheckedItems[0].Tag);
                }
                else
                {
                    Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegatesByMailbox = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
                    int count = 0;
                    int index = 0;
                    while (index < delegateList.CheckedItems.Count)
                    {
                        // Items lacking a mailbox or delegate tag are skipped and left out of the
                        // count passed on.
                        if (delegateList.CheckedItems[index].Group.Tag != null && delegateList.CheckedItems[index].Tag != null)
                        {
                            // "as" yields null for a tag that is not a DelegateFolderHelper; such
                            // a null entry is still added to its mailbox's list and counted.
                            DelegateFolderHelper delegateEntry = delegateList.CheckedItems[index].Tag as DelegateFolderHelper;
                            DelegateFolderHelper mailbox = delegateList.CheckedItems[index].Group.Tag as DelegateFolderHelper;
                            if (mailbox != null)
                            {
                                // Delegates are gathered per mailbox, the group's tag, so each mailbox
                                // appears once.
                                if (!delegatesByMailbox.ContainsKey(mailbox))
                                {
                                    delegatesByMailbox.Add(mailbox, new List<DelegateFolderHelper>());
                                }

                                delegatesByMailbox[mailbox].Add(delegateEntry);
                                // The count spans all mailboxes: for example, two rows under
                                // mailbox A and one under B give a count of 3 with two dictionary
                                // keys.
                                count = checked(count + 1);
                            }
                        }

                        index = checked(index + 1);
                    }

                    changed = DelegatePermissionsForm.ShowPermissions(this, delegatesByMailbox, count, false);
                }

                // The meeting-request choice is read again only when the dialog reports a change.
                if (changed)
                {
                    // The group box tag must hold a List of DelegateFolderHelper, or the cast
                    // throws and the error is logged.
                    ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
                }
            }
            catch (Exception ex)
            {
                // The resource string is formatted with the exception source, message and stack
                // trace; the message and current time are also passed separately.
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4304), ex.Source, ex.Message, ex.StackTrace), ex.Message, DateTime.Now);
            }
        }

        private void UpdateButtonStates(object sender, EventArgs e)
        {
            try
            {
                if (delegateList == null)
                {
                    buttonEdit.Enabled = false;
                    buttonRefresh.Enabled = false;
                    buttonAdd.Enabled = false;
                    buttonRemove.Enabled = false;
                    return;
                }

                // Add and remove are only changed when the list has more than one group; otherwise
                // they keep their previous state.
                if (delegateList.Groups.Count > 1)
                {
                    // Only the first checked row's group decides the buttons. If it matches the
                    // first item's group, remove is on and add off; if it matches the last item's
                    // group, the reverse. If the first and last items share a group, the first
                    // branch wins.
                    if (delegateList.CheckedItems.Count > 0 && delegateList.CheckedItems[0].Group.Name == delegateList.Items[0].Group.Name)
                    {
                        buttonAdd.Enabled = false;
                        buttonRemove.Enabled = true;
                    }
                    else if (delegateList.CheckedItems.Count > 0 && delegateList.CheckedItems[0].Group.Name == delegateList.Items[checked(delegateList.Items.Count - 1)].Group.Name)
                    {
                        buttonAdd.Enabled = true;
                        buttonRemove.Enabled = false;
                    }
                    else if (delegateList.CheckedItems.Count == 0)
                    {
                        buttonAdd.Enabled = false;
                        buttonRemove.Enabled = false;
                        buttonRefresh.Enabled = false;
                    }
                    else
                    {
                        buttonAdd.Enabled = true;
                        buttonRemove.Enabled = true;
                    }
                }

                // Edit is turned on whenever the list exists, even with nothing checked.
                buttonEdit.Enabled = true;
                // Starts true so that with nothing checked the refresh button stays off; any checked
                // item not drawn in gray or red turns it on. This always overrides the value set
                // above.
                bool onlyGrayOrRed = true;
                foreach (ListViewItem listViewItem in delegateList.CheckedItems)
                {
                    if (listViewItem.ForeColor != Color.Gray && listViewItem.ForeColor != Color.Red)
                    {
                        onlyGrayOrRed = false;
                        break;
                    }
                }

                buttonRefresh.Enabled = !onlyGrayOrRed;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4407), ex.Source, ex.Message, ex.StackTrace), ex.Message, DateTime.Now);
            }
        }
    }
}
#pragma warning restore 1591
