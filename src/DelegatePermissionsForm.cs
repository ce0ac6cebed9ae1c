/*
 * A modal dialog for editing delegate folder permissions, opened only through the static
 * ShowPermissions method because the constructor is private. ShowPermissions first runs a search
 * request, using its cached result or refreshing it, and gives up if ErrorLogger.Check rejects it.
 * It then builds the form and titles it from the mailbox and delegate counts. In add-delegates
 * mode it clears the checkboxes and level combos. Finally it stores the mailbox-to-delegates map,
 * the delegate list and the mode on the instance and shows the dialog. It returns true only when
 * the dialog closes with OK; any exception is logged and yields false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons {
    internal sealed partial class DelegatePermissionsForm : Form
    {
        private bool initialMeetingCopies = false;
        /// <summary>
        /// Copied from the caller's flag in ShowPermissions before the dialog is shown.
        /// </summary>
        private bool addingDelegates = false;

        /// <summary>
        /// Maps each mailbox helper to the helpers of its delegates, exactly as passed to
        /// ShowPermissions; assigned just before ShowDialog.
        /// </summary>
        private Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegatesByMailbox;

        private IContainer components;
        private ImageList iconImages;
        private GroupBox permissionsGroupBox;
        private PictureBox calendarFolderPicture;
        private Button saveButton;
        private Button cancelButton;
        private PictureBox tasksFolderPicture;
        private PictureBox inboxFolderPicture;
        private PictureBox contactsFolderPicture;
        private PictureBox notesFolderPicture;
        private PictureBox journalFolderPicture;
        private CheckBox meetingCopiesCheckBox;
        private ComboBox calendarLevelCombo;
        private Label journalFolderLabel;
        private Label notesFolderLabel;
        private ComboBox inboxLevelCombo;
        private Label contactsFolderLabel;
        private ComboBox tasksLevelCombo;
        private Label inboxFolderLabel;
        private ComboBox contactsLevelCombo;
        private Label tasksFolderLabel;
        private ComboBox notesLevelCombo;
        private Label calendarFolderLabel;
        private ComboBox journalLevelCombo;
        private CheckBox privateItemsCheckBox;
        private GroupBox progressGroupBox;
        private PictureBox progressPictureBox;
        private Label progressDelegateLabel;
        private Label progressCountLabel;
        private ProgressBar saveProgress;
        private BackgroundWorker saveWorker;
        private Button journalCustomButton;
        private Button notesCustomButton;
        private Button contactsCustomButton;
        private Button inboxCustomButton;
        private Button tasksCustomButton;
        private Button calendarCustomButton;
        private Label detailLabel;
        private CheckBox summaryCheckBox;

        private DelegateUser delegateUser = new DelegateUser();
        List<DelegateFolderHelper> editedMailboxes = new List<DelegateFolderHelper>();
        /// <summary>
        /// Starts as an empty list, but ShowPermissions replaces it with the list from the last
        /// dictionary entry, which is null when the dictionary is empty.
        /// </summary>
        List<DelegateFolderHelper> delegateItems = new List<DelegateFolderHelper>();

        /// <summary>
        /// Failures in InitializeComponent are logged and swallowed, so the constructor still
        /// returns a form object.
        /// </summary>
        private DelegatePermissionsForm()
        {
            try
            {
                InitializeComponent();
                // Runs after InitializeComponent, so this fixed height of 388 overrides the
                // designer size.
                FormCalls.SetHeight(this, 388);
            }

            catch (Exception exception)
            {
                ErrorLogger.Log(TextCalls.Format(ResourceLookup.GetString(8876), ExceptionCalls.GetMessage(exception), ExceptionCalls.GetStackTrace(exception), ExceptionCalls.GetSource(exception)), ExceptionCalls.GetStackTrace(exception), DateTimeCalls.Now());
            }
        }

        private static string delegateName = string.Empty;

        internal static bool ShowPermissions(IWin32Window owner, Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegates,
            int delegateCount, bool addingDelegates)
        {
            try
            {
                // A new source is assigned and refreshed only when the request has no cached
                // result; otherwise the cache is used as is.
                DelegateSearchRequest request = new DelegateSearchRequest(Phase.Third, SingletonHolder028.Invoke());

                if (!request.IsCached())
                {
                    request.Source = SingletonHolder662.Invoke();
                    request.Refresh();
                }

                // When this check fails, the method returns false without building or showing the
                // form.
                if (!ErrorLogger.Check(request))
                    return false;

                DelegatePermissionsForm form = new DelegatePermissionsForm();

                DelegateFolderHelper mailbox = null;
                List<DelegateFolderHelper> delegateItems = null;

                // Only the last pair survives this loop, so with several mailboxes the title and
                // delegate names come from whichever entry the dictionary yields last. With an empty
                // dictionary both stay null.
                foreach (KeyValuePair<DelegateFolderHelper, List<DelegateFolderHelper>> entry in delegates)
                {
                    mailbox = entry.Key;
                    delegateItems = entry.Value;
                }

                // Only a single mailbox gets its own name in the title. An empty dictionary also
                // takes the else branch and shows the multiple-mailboxes text.
                if (delegates.Count == 1)
                {
                    if (mailbox != null)
                        form.Text = Resources.strDelegatesOf + mailbox.DisplayName;
                }
                else
                {
                    form.Text = Resources.strDelegatesOf + Resources.strMultipleMailboxes;
                }

                // delegateCount comes from the caller and is not checked against the list. For
                // example, a count of 1 with a three-item list shows only the first delegate's
                // name.
                if (delegateCount == 1)
                {
                    // delegateItems[0] needs a non-empty list. An empty one throws, lands in the
                    // catch below and returns false without showing the dialog.
                    if (delegateItems != null)
                        form.permissionsGroupBox.Text = delegateItems[0].DisplayName + Resources.strPermissionsSuffix;
                }
                else
                {
                    form.permissionsGroupBox.Text = Resources.strMultipleDelegates;
                    // Indeterminate stands for mixed settings across several delegates rather than
                    // a definite on or off.
                    form.meetingCopiesCheckBox.CheckState = CheckState.Indeterminate;
                    form.privateItemsCheckBox.CheckState = CheckState.Indeterminate;
                }

                // This runs after the multi-delegate branch, so add-delegates mode turns even
                // indeterminate checkboxes to unchecked.
                if (addingDelegates)
                {
                    form.meetingCopiesCheckBox.CheckState = CheckState.Unchecked;
                    form.privateItemsCheckBox.CheckState = CheckState.Unchecked;

                    // Empty combo text means no permission level is preselected for any of the six
                    // folders.
                    ControlCalls.SetText(form.calendarLevelCombo, string.Empty);
                    ControlCalls.SetText(form.contactsLevelCombo, string.Empty);
                    ControlCalls.SetText(form.inboxLevelCombo, string.Empty);
                    ControlCalls.SetText(form.journalLevelCombo, string.Empty);
                    ControlCalls.SetText(form.notesLevelCombo, string.Empty);
                    ControlCalls.SetText(form.tasksLevelCombo, string.Empty);
                }

                // These are set after the controls are configured and before ShowDialog, so code
                // running while the dialog is open sees them.
                form.delegatesByMailbox = delegates;
                form.delegateItems = delegateItems;
                form.addingDelegates = addingDelegates;

                bool accepted = form.ShowDialog(owner) == DialogResult.OK;
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its result has been read.
                form.Dispose();
                return accepted;
            }

            catch (Exception exception)
            {
                // Logs the formatted message, stack trace and source with the current time, then
                // falls through to return false.
                ErrorLogger.Log(TextCalls.Format(ResourceLookup.GetString(7151), ExceptionCalls.GetMessage(exception), ExceptionCalls.GetStackTrace(exception), ExceptionCalls.GetSource(exception)), ExceptionCalls.GetStackTrace(exception), DateTimeCalls.Now());
            }

            return false;
        }
    }
}
