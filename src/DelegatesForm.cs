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
            OnEditClick(sender, e);
        }

        internal static bool ShowDelegates(List<DelegateFolderHelper> Folders)
        {
            try
            {
                DelegateSearchRequest Request = new DelegateSearchRequest(Phase.Third, Resources.strReadingDelegates);

                if (!Request.IsReady())
                {
                    Request.StatusText = Resources.strConnecting;
                    Request.Prepare();
                }

                // If reading delegates fails, the dialog is never shown.
                if (ErrorLogger.Run(Request) == false)
                {
                    return false;
                }

                DelegatesForm f = new DelegatesForm();

                if ((Folders != null) && (Folders.Count > 0))
                {
                    // The error list is cleared only when there are folders to edit, so each
                    // dialog session starts with an empty list.
                    ErrorLogger.Errors = new List<string>();

                    // The folder list travels in the Tag, and the handlers below cast it back from
                    // there.
                    f.groupBoxMailboxes.Tag = Folders;
                    f.groupBoxMailboxes.Text = (Folders.Count == 1) ? Folders[0].DisplayName : Resources.strMultipleFolders;

                    bool Result = f.ShowDialog() == DialogResult.OK;
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here. The method returns true only for OK.
                    f.Dispose();

                    return Result;
                }

                f.Dispose();
                MessageBox.Show(null, Resources.strNoFoldersFound, Resources.strOutlookDelegationManager, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                return false;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(3916), ex.Message, ex.StackTrace, ex.Source), ex.StackTrace, DateTime.Now);

                return false;
            }
        }

        private void ReadMeetingRequestChoice(List<DelegateFolderHelper> Folders)
        {
            try
            {
                // These two fields are reset before the worker runs and read after it, so values
                // from an earlier pass don't carry over into the radio buttons or panelChoices.
                meetingRequestsScope = MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe;

                delegateGetsCopies = false;

                if ((Folders != null) && (Folders.Count > 0))
                {
                    // The form is shown at 470 while the progress group is visible and set back to
                    // 422 afterwards.
                    this.SetFormHeight(470);
                    groupBoxMailboxes.Enabled = false;
                    buttonClose.Enabled = false;
                    applyButton.Visible = false;

                    groupBoxProgress.Visible = true;
                    Application.DoEvents();

                    backgroundWorker.RunWorkerAsync(ResourceLookup.GetString(4001));

                    // RunWorkerAsync returns at once. This loop keeps the message loop running so
                    // progress can be drawn, and holds this method until the worker ends, so the
                    // errors and fields read below are final.
                    while (backgroundWorker.IsBusy)
                    {
                        Application.DoEvents();
                    }

                    if ((ErrorLogger.Errors != null) && (ErrorLogger.Errors.Count > 0))
                    {
                        ErrorDialog.ShowErrors(this, ErrorLogger.Errors);
                    }

                    this.SetFormHeight(422);
                    groupBoxMailboxes.Enabled = true;
                    buttonClose.Enabled = true;
                    applyButton.Visible = true;

                    groupBoxProgress.Visible = false;
                    applyButton.Enabled = false;
                    Application.DoEvents();
                }

                // Meeting-request choices stay enabled only when a delegate was found. Otherwise
                // Apply is also turned off.
                panelChoices.Enabled = delegateGetsCopies;

                // There is no default case, so any other scope leaves the radio buttons as they
                // were.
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

                if (!panelChoices.Enabled)
                {
                    applyButton.Enabled = false;
                }
            }
            catch (Exception e1)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4016), e1.Message, e1.StackTrace, e1.Source), e1.StackTrace, DateTime.Now);
            }
        }

        private void OnAddDelegatesClick(object sender, EventArgs e)
        {
            try
            {
                buttonAddDelegates.Enabled = false;

                List<DelegateFolderHelper> Selected = DelegatePicker.SelectDelegates(this, Resources.strSelectDelegates, null, true, false, true);

                if ((Selected != null) && (Selected.Count > 0))
                {
                    Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> Assignments = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
                    List<DelegateFolderHelper> Folders = (List<DelegateFolderHelper>)groupBoxMailboxes.Tag;

                    foreach (DelegateFolderHelper Folder in Folders)
                    {
                        // A folder listed twice shares one entry and gets the selected delegates
                        // added once per listing.
                        if (!Assignments.ContainsKey(Folder))
                        {
                            Assignments.Add(Folder, new List<DelegateFolderHelper>());
                        }

                        Assignments[Folder].AddRange(Selected);
                    }

                    // The count is every folder-delegate pair, e.g. 3 folders × 2 delegates = 6.
                    // The checked multiplication throws OverflowException, which the catch below
                    // logs.
                    if (DelegatePermissionsForm.ShowPermissions(this, Assignments, checked(Folders.Count * Selected.Count), true))
                    {
                        ClearLists();
                        LoadDelegates((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
                        ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
                    }
                }

                buttonAddDelegates.Enabled = true;
            }
            catch (Exception e1)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4111), e1.Message, e1.StackTrace, e1.Source), e1.StackTrace, DateTime.Now);
            }
        }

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

                    this.SetFormHeight(422);
                    groupBoxMailboxes.Enabled = true;
                    buttonClose.Enabled = true;
                    applyButton.Visible = true;

                    groupBoxProgress.Visible = false;
                    Application.DoEvents();
                }
            }
            catch (Exception e1)
            {
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(4211), e1.Message, e1.StackTrace, e1.Source), e1.StackTrace, DateTime.Now);
            }
        }
    }
}
