/*
 * Maps the delegate dialog's per-folder level combo boxes onto the matching folder permission
 * levels of delegateUser, and maps the meeting-copies check box onto its
 * ReceiveCopiesOfMeetingMessages flag. The four folder handlers share one shape: read the combo's
 * current text, match it against the localized level names, set the folder level and enable that
 * row's custom button only for Custom, then enable saveButton and, conditionally, summaryCheckBox.
 * Every handler changes the shared delegateUser in place and makes no service call itself. Each
 * handler touches only its own row's controls plus the two shared buttons, so rows can be changed
 * in any order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the Inbox row's selection change (inboxLevelCombo). It writes the chosen
        /// level onto delegateUser and marks the dialog as having unsaved changes.
        /// </summary>
        private void OnInboxLevelChanged(object sender, System.EventArgs e)
        {
            // The text is compared with the level names, as in OnCalendarLevelChanged.
            if (inboxLevelCombo.Text == Resources.None)
            {
                // The match is plain string equality, so it is exact and case-sensitive. Combo
                // text that differs from the resource string in any way falls through every
                // branch, and then neither the level nor the custom button changes.
                this.inboxCustomButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (inboxLevelCombo.Text == Resources.Reviewer)
            {
                this.inboxCustomButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (inboxLevelCombo.Text == Resources.Author)
            {
                this.inboxCustomButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (inboxLevelCombo.Text == Resources.Editor)
            {
                this.inboxCustomButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (inboxLevelCombo.Text == Resources.Custom)
            {
                // Custom is the only branch that enables the row's custom button. Any other
                // matched level disables it again, so the button tracks the latest matched
                // selection.
                this.inboxCustomButton.Enabled = true;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (inboxLevelCombo.Text == Resources.Contributor)
            {
                this.inboxCustomButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            // This runs even when the text matched no branch, such as an empty combo. In that case
            // the save button lights up although delegateUser was not changed.
            this.saveButton.Enabled = true;
            // None of these handlers ever disables summaryCheckBox. Once any handler enables it,
            // it stays enabled as far as this code goes.
            if (OutlookDelegationHelper.isAboveToday(delegateName, "yyyy-MM-dd"))
            {
                this.summaryCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern for the Contacts row, writing ContactsFolderPermissionLevel and toggling
        /// contactsCustomButton.
        /// </summary>
        private void OnContactsLevelChanged(object sender, System.EventArgs e)
        {
            // The contacts chain repeats the inbox chain branch for branch. Adding or renaming a
            // level means editing all four folder handlers, or the rows stop agreeing.
            if (contactsLevelCombo.Text == Resources.None)
            {
                this.contactsCustomButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (contactsLevelCombo.Text == Resources.Reviewer)
            {
                this.contactsCustomButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (contactsLevelCombo.Text == Resources.Author)
            {
                this.contactsCustomButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (contactsLevelCombo.Text == Resources.Editor)
            {
                this.contactsCustomButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (contactsLevelCombo.Text == Resources.Custom)
            {
                // Selecting Custom and then Editor works like this. The first pass enables the
                // button and stores Custom, and the second disables it and stores Editor, so
                // delegateUser keeps only the last choice.
                this.contactsCustomButton.Enabled = true;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (contactsLevelCombo.Text == Resources.Contributor)
            {
                this.contactsCustomButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            // Only these handlers touch saveButton here, and they only ever turn it on, so
            // enabling it on each call is harmless.
            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateName, "yyyy-MM-dd"))
            {
                this.summaryCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern for the Notes row, writing NotesFolderPermissionLevel and toggling
        /// notesCustomButton.
        /// </summary>
        private void OnNotesLevelChanged(object sender, System.EventArgs e)
        {
            if (notesLevelCombo.Text == Resources.None)
            {
                this.notesCustomButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (notesLevelCombo.Text == Resources.Reviewer)
            {
                this.notesCustomButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (notesLevelCombo.Text == Resources.Author)
            {
                this.notesCustomButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (notesLevelCombo.Text == Resources.Editor)
            {
                this.notesCustomButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (notesLevelCombo.Text == Resources.Custom)
            {
                // Custom is stored only as the enum level on NotesFolderPermissionLevel. No
                // finer-grained permissions are set by these handlers.
                this.notesCustomButton.Enabled = true;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (notesLevelCombo.Text == Resources.Contributor)
            {
                this.notesCustomButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateName, "yyyy-MM-dd"))
            {
                this.summaryCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern for the Journal row, writing JournalFolderPermissionLevel and toggling
        /// journalCustomButton.
        /// </summary>
        private void OnJournalLevelChanged(object sender, System.EventArgs e)
        {
            // The handler ignores sender and the event arguments. It reads journalLevelCombo.Text
            // at the moment the event fires, so it sees whatever the combo displays at that point.
            if (journalLevelCombo.Text == Resources.None)
            {
                this.journalCustomButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (journalLevelCombo.Text == Resources.Reviewer)
            {
                this.journalCustomButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (journalLevelCombo.Text == Resources.Author)
            {
                this.journalCustomButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (journalLevelCombo.Text == Resources.Editor)
            {
                this.journalCustomButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (journalLevelCombo.Text == Resources.Custom)
            {
                this.journalCustomButton.Enabled = true;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (journalLevelCombo.Text == Resources.Contributor)
            {
                this.journalCustomButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            // This is reached on every call, matched or not, just like the other three folder
            // handlers.
            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateName, "yyyy-MM-dd"))
            {
                this.summaryCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the meeting-copies check box onto ReceiveCopiesOfMeetingMessages. Unlike the
        /// folder handlers, it has no row-specific button to toggle.
        /// </summary>
        private void OnMeetingCopiesChanged(object sender, System.EventArgs e)
        {
            // A WinForms CheckBox reports Checked as true in the Indeterminate state. Without this
            // guard, a mixed state would be written as true. When the box is indeterminate,
            // delegateUser keeps its previous value.
            if (meetingCopiesCheckBox.CheckState != CheckState.Indeterminate)
            {
                this.delegateUser.ReceiveCopiesOfMeetingMessages = this.meetingCopiesCheckBox.Checked;
            }

            // Unlike the folder handlers, this enables the summary box on every change, with no
            // extra condition.
            this.summaryCheckBox.Enabled = true;
            // The save button is enabled here as well, even when the indeterminate guard skipped
            // the write.
            this.saveButton.Enabled = true;
        }
    }
}
