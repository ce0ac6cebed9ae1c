/*
 * Drives the delegates dialog for one or more mailboxes. ShowDelegates first runs a delegate
 * search request and only then opens the form, with the mailbox list kept in the group box's Tag.
 * Each handler reads that list back from the Tag. Long reads go through a background worker, and
 * the UI thread waits for it by pumping messages, so every caller sees them as blocking calls.
 * Exceptions are caught inside each method and passed to ErrorLogger rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Microsoft.Exchange.WebServices.Data;
using OutlookDelegationManager;

namespace Singletons
{
    internal sealed partial class DelegatesForm : Form
    {
        private void OnDelegateListDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a delegate runs the same path as the Edit button.
            OnEditClick(sender, e);
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK. A failed request, an empty or null
        /// list, and any exception all return false.
        /// </summary>
        internal static bool ShowDelegates(List<DelegateFolderHelper> mailboxes)
        {
            try
            {
                DelegateSearchRequest Request = new DelegateSearchRequest(Phase.Third, Resources.strReadingDelegates);

                // Prepare runs only when the request is not already ready, and the status text
                // changes first so it shows during connection.
                if (!Request.IsReady())
                {
                    Request.StatusText = Resources.strConnecting;
                    Request.Prepare();
                }

                // A failed run stops here, before any form is created.
                if (ErrorLogger.Run(Request) == false)
                {
                    return false;
                }

                DelegatesForm window = new DelegatesForm();

                if ((mailboxes != null) && (mailboxes.Count > 0))
                {
                    // The error list is cleared only when there are mailboxes to edit, so each
                    // dialog session starts with an empty list.
                    ErrorLogger.Errors = new List<string>();

                    // The mailbox list travels in the Tag, and the handlers below cast it back from
                    // there.
                    window.groupBoxMailboxes.Tag = mailboxes;
                    // One mailbox shows its own name as the caption. Two or more show a shared
                    // label.
                    window.groupBoxMailboxes.Text = (mailboxes.Count == 1) ? mailboxes[0].DisplayName : Resources.strMultipleMailboxes;

                    bool confirmed = window.ShowDialog() == DialogResult.OK;
                    // The result is read before disposal, because ShowDialog leaves the form alive
                    // for the caller to dispose.
                    window.Dispose();

                    return confirmed;
                }

                // With no mailboxes the unused form is disposed and the user is told why nothing
                // opened.
                window.Dispose();
                MessageBox.Show(null, Resources.strNoMailboxesFound, Resources.strOutlookDelegationManager, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                return false;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(3916), ex.Message, ex.StackTrace, ex.Source), ex.StackTrace, DateTime.Now);

                return false;
            }
        }

        /// <summary>
        /// Resets the meeting-request fields to defaults, refreshes them through the worker when
        /// there are mailboxes, and mirrors the result into the radio buttons and the panel.
        /// </summary>
        private void ReadMeetingRequestChoice(List<DelegateFolderHelper> mailboxes)
        {
            try
            {
                meetingRequestsScope = MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe;

                // With this default the choices panel stays disabled unless the worker pass sets
                // the field to true.
                delegateGetsCopies = false;

                if ((mailboxes != null) && (mailboxes.Count > 0))
                {
                    // The form grows from 422 to 470, 48 more, to make room for the progress
                    // group. Controls that could start another action are disabled meanwhile.
                    this.SetFormHeight(470);
                    groupBoxMailboxes.Enabled = false;
                    buttonClose.Enabled = false;
                    applyButton.Visible = false;

                    groupBoxProgress.Visible = true;
                    // The message pump runs once so the resized form and progress group paint
                    // before the worker starts.
                    Application.DoEvents();

                    backgroundWorker.RunWorkerAsync(ResourceLookup.GetString(4001));

                    // This wait keeps the UI responsive but returns only when the worker is done,
                    // so the fields below are read after it finishes.
                    while (backgroundWorker.IsBusy)
                    {
                        Application.DoEvents();
                    }

                    if ((ErrorLogger.Errors != null) && (ErrorLogger.Errors.Count > 0))
                    {
                        ErrorDialog.ShowErrors(this, ErrorLogger.Errors);
                    }

                    // These lines undo the layout changes made before the worker started.
                    this.SetFormHeight(422);
                    groupBoxMailboxes.Enabled = true;
                    buttonClose.Enabled = true;
                    applyButton.Visible = true;

                    groupBoxProgress.Visible = false;
                    applyButton.Enabled = false;
                    Application.DoEvents();
                }

                panelChoices.Enabled = delegateGetsCopies;

                // Any scope outside these three cases leaves the radio buttons as they were.
                switch (meetingRequestsScope)
                {
                    case MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe:
                        delegatesWithCopyRadio.Checked = true;

                        break;
                    case MeetingRequestsDeliveryScope.DelegatesAndMe:
                        delegatesAndSelfRadio.Checked = true;

                        break;
                    case MeetingRequestsDeliveryScope.DelegatesOnly:
                        delegatesOnlyRadio.Checked = true;

                        break;
                }

                // Apply stays disabled whenever the choices cannot be edited.
                if (!panelChoices.Enabled)
                {
                    applyButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4016), ex.Message, ex.StackTrace, ex.Source), ex.StackTrace, DateTime.Now);
            }
        }

        /// <summary>
        /// Pairs every chosen delegate with every mailbox in the Tag list and opens the permissions
        /// form for all those pairs.
        /// </summary>
        private void OnAddDelegatesClick(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled so the picker cannot be opened twice while this handler
                // runs.
                buttonAddDelegates.Enabled = false;

                List<DelegateFolderHelper> picked = DelegatePicker.SelectDelegates(this, Resources.strSelectDelegates, null, true, false, true);

                // A null or empty selection skips straight to re-enabling the button.
                if ((picked != null) && (picked.Count > 0))
                {
                    Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegatesByMailbox = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
                    List<DelegateFolderHelper> mailboxes = (List<DelegateFolderHelper>)groupBoxMailboxes.Tag;

                    foreach (DelegateFolderHelper mailbox in mailboxes)
                    {
                        // A mailbox listed twice shares one entry and gets the selected delegates
                        // added once per listing.
                        if (!delegatesByMailbox.ContainsKey(mailbox))
                        {
                            delegatesByMailbox.Add(mailbox, new List<DelegateFolderHelper>());
                        }

                        delegatesByMailbox[mailbox].AddRange(picked);
                    }

                    // The count is every mailbox-delegate pair, e.g. 3 mailboxes × 2 delegates = 6.
                    // The checked multiplication throws OverflowException, which the catch below
                    // logs.
                    if (DelegatePermissionsForm.ShowPermissions(this, delegatesByMailbox, checked(mailboxes.Count * picked.Count), true))
                    {
                        // The lists are cleared before reloading, so entries are not doubled. The
                        // meeting choice is then read again for the same mailboxes.
                        ClearLists();
                        LoadDelegates((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
                        ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
                    }
                }

                buttonAddDelegates.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4111), ex.Message, ex.StackTrace, ex.Source), ex.StackTrace, DateTime.Now);
            }
        }

        /// <summary>
        /// Does nothing unless at least one delegate is selected.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            try
            {
                if (delegateList.SelectedItems.Count > 0)
                {
                    this.SetFormHeight(470);
                    groupBoxMailboxes.Enabled = false;
                    buttonClose.Enabled = false;
                    applyButton.Visible = false;

                    groupBoxProgress.Visible = true;
                    Application.DoEvents();

                    backgroundWorker.RunWorkerAsync(ResourceLookup.GetString(4198));

                    while (backgroundWorker.IsBusy)
                    {
                        Application.DoEvents();
                    }

                    if ((ErrorLogger.Errors != null) && (ErrorLogger.Errors.Count > 0))
                    {
                        ErrorDialog.ShowErrors(this, ErrorLogger.Errors);
                    }

                    // The lists are rebuilt only after the worker has finished. ReadMeetingRequestChoice
                    // then runs a second worker pass of its own.
                    ClearLists();
                    LoadDelegates((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
                    ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);

                    // ReadMeetingRequestChoice has already restored the layout. These lines
                    // restore it again, so the form ends at 422 with its controls enabled.
                    this.SetFormHeight(422);
                    groupBoxMailboxes.Enabled = true;
                    buttonClose.Enabled = true;
                    applyButton.Visible = true;

                    groupBoxProgress.Visible = false;
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4211), ex.Message, ex.StackTrace, ex.Source), ex.StackTrace, DateTime.Now);
            }
        }
    }
}
