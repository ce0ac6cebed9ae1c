/*
 * Runs one of three delegate passes on a background worker, choosing it by comparing the worker
 * argument with resource strings. The first pass re-applies delegates per mailbox. The second
 * scans calendar groups for the meeting scope and for any delegate who gets meeting copies. The
 * third groups listed delegates by mailbox and saves them. Each pass writes its labels on the
 * form's thread and reports its loop index as progress, which the progress handler copies into the
 * bar; the completion handler then fills the bar. Passes read and write the form fields
 * meetingRequestsScope, delegateGetsCopies and delegateList.
 */
using System;
using System.Web;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;
using System.Reflection;

namespace Singletons
{
    sealed partial class DelegatesForm : Form
    {
        #region Private Methods

        /// <summary>
        /// DoWork handler that runs on the worker thread; any exception is caught and logged at its
        /// end, so the worker itself never sees a failure.
        /// </summary>
        private void RunPass(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // The logger's address is set before the argument is checked, so it is set even
                // when the pass then does nothing.
                ErrorLogger.UserEmailAddress = DelegateFolderHelper.GetUserEmailAddress();
                if (doWorkEventArgs.Argument == null)
                    return;

                if (doWorkEventArgs.Argument.ToString() == ResourceLookup.GetString(4632))
                {
                    // The cast throws if the Tag holds anything else, and the catch below logs
                    // that.
                    var mailboxes = (List<DelegateFolderHelper>)groupBoxMailboxes.Tag;
                    for (var i = 0; i < mailboxes.Count; i++)
                    {
                        // The controls are written on the form's thread, which draws them.
                        Invoke((MethodInvoker)delegate
                        {
                            // Invoke blocks until the delegate has run, so the captured i is still
                            // the current index.
                            groupBoxProgress.Text = Localize.Mailbox + mailboxes[i].DisplayName;
                            taskLabel.Text = Localize.ApplyingDelegates;
                            // The counter is 1-based: for i = 2 of 5 mailboxes it reads 3 of 5.
                            countLabel.Text = string.Format(ResourceLookup.GetString(4643), i + 1, mailboxes.Count);
                            progressBar.Maximum = mailboxes.Count;
                        });
                        // The index, not a percentage, is reported. Maximum is set first, so index
                        // 2 with Maximum 5 puts the bar at 2.
                        backgroundWorker.ReportProgress(i);
                        // A mailbox whose delegates could not be read is skipped.
                        var delegateInformation = DelegateFolderHelper.GetDelegates(mailboxes[i]);
                        if (delegateInformation == null)
                            continue;
                        // Only the first delegate who receives meeting copies is re-added, with
                        // the saved delivery scope; the break allows at most one AddDelegates call
                        // per mailbox.
                        foreach (var delegateUserResponse in delegateInformation.DelegateUserResponses)
                        {
                            var delegateUser = delegateUserResponse.DelegateUser;
                            if (delegateUser == null || !delegateUser.ReceiveCopiesOfMeetingMessages)
                                continue;
                            var delegateUsers = new List<DelegateUser>();
                            delegateUsers.Add(delegateUserResponse.DelegateUser);
                            DelegateFolderHelper.AddDelegates(mailboxes[i], delegateUsers, Properties.Settings.Default.MeetingRequestsDeliveryScope);
                            break;
                        }
                    }
                    Invoke((MethodInvoker)delegate
                    {
                        groupBoxProgress.Text = Localize.Completed;
                        taskLabel.Text = Localize.Completed;
                    });
                }
                else if (doWorkEventArgs.Argument.ToString() == ResourceLookup.GetString(4001))
                {
                    // With no groups, settings are reloaded and the scope is reset.
                    if (delegateList == null || delegateList.Groups == null)
                    {
                        Properties.Settings.Default.Reload();
                        meetingRequestsScope = MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe;
                        return;
                    }
                    // groupIndex counts every group, including those skipped below, so the counter
                    // tracks the position in delegateList.Groups.
                    var groupIndex = 0;
                    var groupCount = delegateList.Groups.Count;
                    foreach (ListViewGroup listViewGroup in delegateList.Groups)
                    {
                        // Groups with one item or none are not read, but they still advance
                        // groupIndex.
                        if (listViewGroup.Items.Count > 1)
                        {
                            // The as-cast leaves mailbox null when the group Tag is not a
                            // DelegateFolderHelper, and null is passed on to GetDelegates.
                            var mailbox = listViewGroup.Tag as DelegateFolderHelper;
                            Invoke((MethodInvoker)delegate
                            {
                                groupBoxProgress.Text = Localize.CheckingCalendars;
                                taskLabel.Text = Localize.Calendar + listViewGroup.Header;
                                countLabel.Text = string.Format(ResourceLookup.GetString(4643), groupIndex + 1, groupCount);
                                progressBar.Maximum = groupCount;
                            });
                            backgroundWorker.ReportProgress(groupIndex);
                            var delegateInformation = DelegateFolderHelper.GetDelegates(mailbox);
                            if (delegateInformation != null)
                            {
                                // NoForward is replaced, so after this step the field never holds
                                // NoForward; the last group read sets the value.
                                meetingRequestsScope = delegateInformation.MeetingRequestsDeliveryScope;
                                if (meetingRequestsScope == MeetingRequestsDeliveryScope.NoForward)
                                    meetingRequestsScope = MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe;
                                foreach (var delegateUserResponse in delegateInformation.DelegateUserResponses)
                                {
                                    var delegateUser = delegateUserResponse.DelegateUser;
                                    if (delegateUser == null || !delegateUser.ReceiveCopiesOfMeetingMessages)
                                        continue;
                                    delegateGetsCopies = true;
                                    break;
                                }
                            }
                        }
                        // delegateGetsCopies is never reset in this method, so a true value from an
                        // earlier run stops the loop after the first group.
                        if (delegateGetsCopies)
                            break;
                        // This is reached only when the loop did not break, so after a break
                        // groupIndex points at the group that stopped it.
                        groupIndex++;
                    }
                }
                else if (doWorkEventArgs.Argument.ToString() == ResourceLookup.GetString(4198))
                {
                    // Keys are mailboxes, so several delegates of one mailbox end up in one list.
                    var delegatesByMailbox = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
                    for (var i = 0; i < delegateList.Items.Count; i++)
                    {
                        var listViewItem = delegateList.Items[i];
                        // Items missing either Tag are skipped; items whose Tag is not a
                        // DelegateFolderHelper, and owners, are skipped at the next check.
                        if (listViewItem.Group.Tag == null || listViewItem.Tag == null)
                            continue;
                        var delegateItem = listViewItem.Tag as DelegateFolderHelper;
                        var mailbox = listViewItem.Group.Tag as DelegateFolderHelper;
                        if (mailbox == null || delegateItem == null || delegateItem.IsOwner)
                            continue;
                        Invoke((MethodInvoker)delegate
                        {
                            groupBoxProgress.Text = Localize.Mailbox + mailbox.DisplayName;
                            taskLabel.Text = Localize.Delegate + delegateItem.DisplayName;
                            // The count runs over all items, skipped ones included; for example,
                            // item index 4 of 10 shows 5 of 10.
                            countLabel.Text = string.Format(ResourceLookup.GetString(4643), i + 1, delegateList.Items.Count);
                            progressBar.Maximum = delegateList.Items.Count;
                        });
                        backgroundWorker.ReportProgress(i);
                        if (!delegatesByMailbox.ContainsKey(mailbox))
                            delegatesByMailbox.Add(mailbox, new List<DelegateFolderHelper>());
                        delegatesByMailbox[mailbox].Add(delegateItem);
                    }
                    Invoke((MethodInvoker)delegate
                    {
                        groupBoxProgress.Text = Localize.SavingDelegates;
                        taskLabel.Text = Localize.SavingDelegates;
                    });
                    // ApplyDelegates runs once after every item is collected, and it runs even
                    // when the dictionary is empty.
                    DelegateFolderHelper.ApplyDelegates(delegatesByMailbox);
                    Invoke((MethodInvoker)delegate { groupBoxProgress.Text = string.Empty; });
                }
            }
            catch (Exception ex)
            {
                // The message is built from the exception message, stack trace and inner
                // exception, with the stack trace passed again on its own.
                ErrorLogger.Log(
                    string.Format(ResourceLookup.GetString(4658), ex.Message, ex.StackTrace, ex.InnerException),
                    ex.StackTrace, Assembly.GetExecutingAssembly());
            }
        }

        /// <summary>
        /// ProgressPercentage carries the loop index sent by RunPass, which stays below the Maximum
        /// set just before it.
        /// </summary>
        private void OnPassProgressChanged(object sender,
            ProgressChangedEventArgs progressChangedEventArgs)
        {
            progressBar.Value = progressChangedEventArgs.ProgressPercentage;
        }

        private void OnPassCompleted(object sender,
            RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            // The bar is filled whether the pass finished, returned early or was stopped by a
            // logged exception.
            progressBar.Value = progressBar.Maximum;
        }

        /// <summary>
        /// Allows Ctrl + A to select all ListView items
        /// </summary>
        private void OnListViewKeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            // Modifiers must equal Control alone, so Ctrl+Shift+A does not select anything.
            if ((keyEventArgs.KeyCode == Keys.A) && (keyEventArgs.Modifiers == Keys.Control))
            {
                foreach (ListViewItem listViewItem in delegateList.Items)
                {
                    listViewItem.Selected = true;
                }
            }
        }
        #endregion
    }
}
