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
                bool flag;
                if (delegateList.CheckedItems.Count == 1)
                {
                    flag = DelegatePermissionsForm.ShowDelegateEditor((DelegateFolderHelper)delegateList.CheckedItems[0].Group.Tag, (DelegateFolderHelper)delegateList.CheckedItems[0].Tag);
                }
                else
                {
                    // Also reached with nothing checked, which passes an empty map and a count of
                    // 0.
                    Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> managerList = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
                    int num2 = 0;
                    int num4 = 0;
                    while (num4 < delegateList.CheckedItems.Count)
                    {
                        // Items lacking an owner or calendar tag are skipped and left out of the
                        // count passed on.
                        if (delegateList.CheckedItems[num4].Group.Tag != null && delegateList.CheckedItems[num4].Tag != null)
                        {
                            DelegateFolderHelper orgPerson = delegateList.CheckedItems[num4].Tag as DelegateFolderHelper;
                            DelegateFolderHelper orgPerson2 = delegateList.CheckedItems[num4].Group.Tag as DelegateFolderHelper;
                            if (orgPerson2 != null)
                            {
                                // Calendars are gathered per owner, the group's tag, so each owner
                                // appears once.
                                if (!managerList.ContainsKey(orgPerson2))
                                {
                                    managerList.Add(orgPerson2, new List<DelegateFolderHelper>());
                                }

                                managerList[orgPerson2].Add(orgPerson);
                                num2 = checked(num2 + 1);
                            }
                        }

                        num4 = checked(num4 + 1);
                    }

                    flag = DelegatePermissionsForm.ShowPermissions((IWin32Window)this, managerList, num2, false);
                }

                // Requests are reprocessed only when the dialog reports a change.
                if (flag)
                {
                    ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the form stays open.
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

                // With one group or none, the add and remove buttons keep their previous state.
                if (delegateList.Groups.Count > 1)
                {
                    // Only the first checked item is tested: a match with the first list item's
                    // group allows remove only, and a match with the last item's group allows add
                    // only.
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

                buttonEdit.Enabled = true;
                // Starts true so that with nothing checked the add button stays off; any checked
                // item not drawn in gray or red turns it on. This always overrides the value set
                // above.
                bool flag = true;
                foreach (ListViewItem listViewItem in delegateList.CheckedItems)
                {
                    if (listViewItem.ForeColor != Color.Gray && listViewItem.ForeColor != Color.Red)
                    {
                        flag = false;
                        break;
                    }
                }

                buttonRefresh.Enabled = !flag;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4407), ex.Source, ex.Message, ex.StackTrace), ex.Message, DateTime.Now);
            }
        }
    }
}
#pragma warning restore 1591
