using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the calendar combo's selection change. It writes the chosen level onto
        /// delegateUser and marks the dialog as having unsaved changes.
        /// </summary>
        private void ApplyCalendarPermissions(object sender, System.EventArgs e)
        {
            // SelectedItem must be non-null before this runs, or Equals throws. Items are compared
            // as strings, exactly and case-sensitively, so the combo entries must match these
            // spellings.
            if (calendarFolderBox.SelectedItem.Equals("Reviewer"))
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (calendarFolderBox.SelectedItem.Equals("PublishingEditor"))
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (calendarFolderBox.SelectedItem.Equals("Editor"))
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (calendarFolderBox.SelectedItem.Equals("Author"))
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (calendarFolderBox.SelectedItem.Equals("Custom"))
            {
                // This is the only branch that enables the custom-settings button. Every other
                // level disables it, so leaving Custom turns it off again.
                this.calendarAccessButton.Enabled = true;
                this.delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (calendarFolderBox.SelectedItem.Equals("None"))
            {
                this.calendarAccessButton.Enabled = false;
                this.delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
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
        /// Same pattern as the calendar handler, writing InboxFolderPermissionLevel and toggling
        /// authorButton. Entries must be non-null strings with the listed spellings.
        /// </summary>
        private void ApplyInboxPermissions(object sender, System.EventArgs e)
        {
            if (contactsAccessCombo.SelectedItem.Equals("Reviewer"))
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (contactsAccessCombo.SelectedItem.Equals("PublishingEditor"))
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (contactsAccessCombo.SelectedItem.Equals("Editor"))
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (contactsAccessCombo.SelectedItem.Equals("Author"))
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (contactsAccessCombo.SelectedItem.Equals("Custom"))
            {
                this.authorButton.Enabled = true;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (contactsAccessCombo.SelectedItem.Equals("None"))
            {
                this.authorButton.Enabled = false;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateEmail, "yyyy-MM-dd"))
            {
                this.confirmCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as the calendar handler, writing ContactsFolderPermissionLevel and toggling
        /// contactsAccessButton.
        /// </summary>
        private void ApplyContactsPermissions(object sender, System.EventArgs e)
        {
            if (contactsFolderBox.SelectedItem.Equals("Reviewer"))
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (contactsFolderBox.SelectedItem.Equals("PublishingEditor"))
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (contactsFolderBox.SelectedItem.Equals("Editor"))
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (contactsFolderBox.SelectedItem.Equals("Author"))
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (contactsFolderBox.SelectedItem.Equals("Custom"))
            {
                this.contactsAccessButton.Enabled = true;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (contactsFolderBox.SelectedItem.Equals("None"))
            {
                this.contactsAccessButton.Enabled = false;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }

            this.saveButton.Enabled = true;
            if (OutlookDelegationHelper.isAboveToday(delegateEmail, "yyyy-MM-dd"))
            {
                this.confirmCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as the calendar handler, writing TasksFolderPermissionLevel and toggling
        /// contributorButton.
        /// </summary>
        private void ApplyTasksPermissions(object sender, System.EventArgs e)
        {
            if (inboxAccessCombo.SelectedItem.Equals("Reviewer"))
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
            }
            else if (inboxAccessCombo.SelectedItem.Equals("PublishingEditor"))
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            }
            else if (inboxAccessCombo.SelectedItem.Equals("Editor"))
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
            }
            else if (inboxAccessCombo.SelectedItem.Equals("Author"))
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
            }
            else if (inboxAccessCombo.SelectedItem.Equals("Custom"))
            {
                this.contributorButton.Enabled = true;
                this.delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
            }
            else if (inboxAccessCombo.SelectedItem.Equals("None"))
            {
                this.contributorButton.Enabled = false;
                this.delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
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
