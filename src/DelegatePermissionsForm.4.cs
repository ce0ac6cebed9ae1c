using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the Inbox row's selection change (calendarFolderBox). It writes the chosen
        /// level onto delegateUser and marks the dialog as having unsaved changes.
        /// </summary>
        private void ApplyCalendarPermissions(object sender, System.EventArgs e)
        {
            // The text is compared with the level names, as in OnDelegateSelected.
            if (calendarFolderBox.Text == Resources.None)
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (calendarFolderBox.Text == Resources.Reviewer)
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (calendarFolderBox.Text == Resources.Author)
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (calendarFolderBox.Text == Resources.Editor)
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (calendarFolderBox.Text == Resources.Custom)
            {
                // This is the only branch that enables the custom-settings button. Every other
                // level disables it, so leaving Custom turns it off again.
                this.calendarAccessButton.Enabled = true;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (calendarFolderBox.Text == Resources.Contributor)
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            // Save is enabled even when no branch matched. Unmatched text leaves the stored level
            // and the button state as they were.
            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateEmail, "yyyy-MM-dd"))
            {
                this.confirmCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern for the Contacts row, writing ContactsFolderPermissionLevel and toggling
        /// authorButton.
        /// </summary>
        private void ApplyInboxPermissions(object sender, System.EventArgs e)
        {
            if (contactsAccessCombo.Text == Resources.None)
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (contactsAccessCombo.Text == Resources.Reviewer)
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (contactsAccessCombo.Text == Resources.Author)
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (contactsAccessCombo.Text == Resources.Editor)
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (contactsAccessCombo.Text == Resources.Custom)
            {
                this.authorButton.Enabled = true;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (contactsAccessCombo.Text == Resources.Contributor)
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateEmail, "yyyy-MM-dd"))
            {
                this.confirmCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern for the Notes row, writing NotesFolderPermissionLevel and toggling
        /// contactsAccessButton.
        /// </summary>
        private void ApplyContactsPermissions(object sender, System.EventArgs e)
        {
            if (contactsFolderBox.Text == Resources.None)
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (contactsFolderBox.Text == Resources.Reviewer)
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (contactsFolderBox.Text == Resources.Author)
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (contactsFolderBox.Text == Resources.Editor)
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (contactsFolderBox.Text == Resources.Custom)
            {
                this.contactsAccessButton.Enabled = true;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (contactsFolderBox.Text == Resources.Contributor)
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateEmail, "yyyy-MM-dd"))
            {
                this.confirmCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern for the Journal row, writing JournalFolderPermissionLevel and toggling
        /// contributorButton.
        /// </summary>
        private void ApplyTasksPermissions(object sender, System.EventArgs e)
        {
            if (inboxAccessCombo.Text == Resources.None)
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (inboxAccessCombo.Text == Resources.Reviewer)
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (inboxAccessCombo.Text == Resources.Author)
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (inboxAccessCombo.Text == Resources.Editor)
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (inboxAccessCombo.Text == Resources.Custom)
            {
                this.contributorButton.Enabled = true;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (inboxAccessCombo.Text == Resources.Contributor)
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateEmail, "yyyy-MM-dd"))
            {
                this.confirmCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the meeting-copies checkbox changes. It stores the checked state on
        /// delegateUser and makes the dialog saveable.
        /// </summary>
        private void UpdateNotifyOption(object sender, System.EventArgs e)
        {
            // CheckBox.Checked is true for both Checked and Indeterminate. Without this guard, an
            // indeterminate box would store true. With it, the indeterminate state keeps whatever
            // value delegateUser already had.
            if (delegateCheckBox2.CheckState != CheckState.Indeterminate)
            {
                this.delegateUser.ReceiveCopiesOfMeetingMessages = this.delegateCheckBox2.Checked;
            }

            // Unlike the folder handlers, this enables the confirm box on every change, with no
            // extra condition.
            this.confirmCheckBox.Enabled = true;
            this.saveButton.Enabled = true;
        }
    }
}
