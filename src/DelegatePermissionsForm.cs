using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons {
    internal sealed partial class DelegatePermissionsForm : Form
    {
        private bool initialized = false;
        private bool readOnlyMode = false;

        private Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegatesByMailbox;

        private IContainer components;
        private ImageList iconImages;
        private GroupBox folderGroupBox2;
        private PictureBox avatarPictureBox;
        private Button saveButton;
        private Button cancelButton;
        private PictureBox deletedPictureBox;
        private PictureBox calendarPictureBox;
        private PictureBox inboxPictureBox;
        private PictureBox contactsPictureBox;
        private PictureBox tasksPictureBox;
        private CheckBox delegateCheckBox2;
        private ComboBox calendarAccessCombo;
        private Label tasksLabel;
        private Label contactsLabel;
        private ComboBox calendarFolderBox;
        private Label inboxLabel;
        private ComboBox deletedAccessCombo;
        private Label calendarLabel;
        private ComboBox contactsAccessCombo;
        private Label deletedLabel;
        private ComboBox contactsFolderBox;
        private Label delegateLabel;
        private ComboBox inboxAccessCombo;
        private CheckBox delegateCheckBox;
        private GroupBox folderGroupBox;
        private PictureBox folderPictureBox;
        private Label ownerLabel;
        private Label statusLabel;
        private ProgressBar loadProgress;
        private BackgroundWorker loadWorker;
        private Button contributorButton;
        private Button contactsAccessButton;
        private Button authorButton;
        private Button calendarAccessButton;
        private Button ownerButton;
        private Button reviewerButton;
        private Label detailLabel;
        private CheckBox confirmCheckBox;

        private DelegateUser delegateUser = new DelegateUser();
        List<DelegateFolderHelper> originalMailboxes = new List<DelegateFolderHelper>();
        List<DelegateFolderHelper> delegateFolderItems = new List<DelegateFolderHelper>();

        private DelegatePermissionsForm()
        {
            try
            {
                InitializeComponent();
                FormCalls.SetHeight(this, 388);
            }

            catch (Exception _errorMessage)
            {
                // The exception is logged and not rethrown, so a form whose setup failed part way
                // is still returned to ShowPermissions and shown.
                ErrorLogger.Log(TextCalls.Format(ResourceLookup.GetString(8876), ExceptionCalls.GetMessage(_errorMessage), ExceptionCalls.GetStackTrace(_errorMessage), ExceptionCalls.GetSource(_errorMessage)), ExceptionCalls.GetStackTrace(_errorMessage), DateTimeCalls.Now());
            }
        }

        private static string delegateEmail = string.Empty;

        /// <summary>
        /// Returns true only when the user closes the dialog with OK. A failed request check,
        /// Cancel, closing the window or any exception all give false.
        /// </summary>
        internal static bool ShowPermissions(IWin32Window owner, Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegates,
            int folderCount, bool readOnly)
        {
            try
            {
                DelegateSearchRequest request = new DelegateSearchRequest(Phase.Third, SingletonHolder028.Invoke());

                // The request is only refreshed when it has no cached result.
                if (!request.IsCached())
                {
                    request.Source = SingletonHolder662.Invoke();
                    request.Refresh();
                }

                // If the check fails, the method returns before any form is built.
                if (!ErrorLogger.Check(request))
                    return false;

                DelegatePermissionsForm form = new DelegatePermissionsForm();

                DelegateFolderHelper mailbox = null;
                List<DelegateFolderHelper> folderItems = null;

                // Only the last pair survives this loop, so with several mailboxes the title and
                // folder names come from whichever entry the dictionary yields last. With an empty
                // dictionary both stay null.
                foreach (KeyValuePair<DelegateFolderHelper, List<DelegateFolderHelper>> entry in delegates)
                {
                    mailbox = entry.Key;
                    folderItems = entry.Value;
                }

                if (delegates.Count == 1)
                {
                    if (mailbox != null)
                        form.Text = Resources.strDelegatesOf + mailbox.DisplayName;
                }
                else
                {
                    form.Text = Resources.strDelegatesOf + Resources.strMultipleFolders;
                }

                if (folderCount == 1)
                {
                    // folderItems[0] needs a non-empty list. An empty one throws, lands in the
                    // catch below and returns false without showing the dialog.
                    if (folderItems != null)
                        form.folderGroupBox2.Text = folderItems[0].DisplayName + Resources.strPermissionsSuffix;
                }
                else
                {
                    form.folderGroupBox2.Text = Resources.strMultipleDelegates;
                    form.delegateCheckBox2.CheckState = CheckState.Indeterminate;
                    form.delegateCheckBox.CheckState = CheckState.Indeterminate;
                }

                // This runs after the multi-folder branch, so read-only mode turns even
                // indeterminate checkboxes to unchecked.
                if (readOnly)
                {
                    form.delegateCheckBox2.CheckState = CheckState.Unchecked;
                    form.delegateCheckBox.CheckState = CheckState.Unchecked;

                    ControlCalls.SetText(form.calendarAccessCombo, string.Empty);
                    ControlCalls.SetText(form.contactsAccessCombo, string.Empty);
                    ControlCalls.SetText(form.calendarFolderBox, string.Empty);
                    ControlCalls.SetText(form.inboxAccessCombo, string.Empty);
                    ControlCalls.SetText(form.contactsFolderBox, string.Empty);
                    ControlCalls.SetText(form.deletedAccessCombo, string.Empty);
                }

                // These are set after the controls are prepared and before ShowDialog, so anything
                // that runs once the dialog opens sees them.
                form.delegatesByMailbox = delegates;
                form.delegateFolderItems = folderItems;
                form.readOnlyMode = readOnly;

                bool accepted = form.ShowDialog(owner) == DialogResult.OK;
                form.Dispose();
                return accepted;
            }

            catch (Exception _errorMessage)
            {
                ErrorLogger.Log(TextCalls.Format(ResourceLookup.GetString(7151), ExceptionCalls.GetMessage(_errorMessage), ExceptionCalls.GetStackTrace(_errorMessage), ExceptionCalls.GetSource(_errorMessage)), ExceptionCalls.GetStackTrace(_errorMessage), DateTimeCalls.Now());
            }

            // This is reached only after an exception has been logged.
            return false;
        }
    }
}
