/*
 * Pushes the delegate folder permissions chosen in this form to a mailbox, one folder at a time.
 * ApplyFolderPermissions walks six folder combos. For each combo that has text, it passes the
 * level stored on delegateUser.Permissions and the combo's Tag to SetFolderPermission.
 * SetFolderPermission builds a one-entry permission collection and sends it through
 * DelegateFolderHelper.UpdateFolderPermissions. The Custom-click handlers write that shared state:
 * each stores the dialog's FolderPermission in a combo Tag, marks the matching level Custom and
 * enables saving.
 */
namespace Singletons
{
    using Microsoft.Exchange.WebServices.Data;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal sealed partial class DelegatePermissionsForm : Form
    {
        /// <summary>
        /// Each combo's Text only decides whether its folder is written at all. The level itself
        /// comes from delegateUser.Permissions, and the Tag matters only when that level is Custom.
        /// A folder whose combo text is empty gets no update call.
        /// </summary>
        private void ApplyFolderPermissions(DelegateFolderHelper mailbox, DelegateUser targetUser)
        {
            // Reused for every folder but reassigned before each call, so one folder's Tag never
            // reaches another folder's update.
            FolderPermission folderPermission;
            // Any non-empty text counts as set, including text that is only spaces.
            if (!string.Equals(this.calendarLevelCombo.Text, string.Empty, StringComparison.OrdinalIgnoreCase))
            {
                // The as-cast gives null when the Tag is unset or holds another type;
                // SetFolderPermission accepts a null permission.
                folderPermission = this.calendarLevelCombo.Tag as FolderPermission;
                this.SetFolderPermission(mailbox, this.delegateUser.Permissions.CalendarFolderPermissionLevel, targetUser.UserId, WellKnownFolderName.Calendar, folderPermission);
            }
            if (!string.Equals(this.contactsLevelCombo.Text, string.Empty, StringComparison.OrdinalIgnoreCase))
            {
                folderPermission = this.contactsLevelCombo.Tag as FolderPermission;
                this.SetFolderPermission(mailbox, this.delegateUser.Permissions.ContactsFolderPermissionLevel, targetUser.UserId, WellKnownFolderName.Contacts, folderPermission);
            }
            // inboxLevelCombo carries the Inbox setting, so its Tag must match the Inbox level
            // read below.
            if (!string.Equals(this.inboxLevelCombo.Text, string.Empty, StringComparison.OrdinalIgnoreCase))
            {
                folderPermission = this.inboxLevelCombo.Tag as FolderPermission;
                this.SetFolderPermission(mailbox, this.delegateUser.Permissions.InboxFolderPermissionLevel, targetUser.UserId, WellKnownFolderName.Inbox, folderPermission);
            }
            // journalLevelCombo carries the Journal setting.
            if (!string.Equals(this.journalLevelCombo.Text, string.Empty, StringComparison.OrdinalIgnoreCase))
            {
                folderPermission = this.journalLevelCombo.Tag as FolderPermission;
                this.SetFolderPermission(mailbox, this.delegateUser.Permissions.JournalFolderPermissionLevel, targetUser.UserId, WellKnownFolderName.Journal, folderPermission);
            }
            // notesLevelCombo carries the Notes setting.
            if (!string.Equals(this.notesLevelCombo.Text, string.Empty, StringComparison.OrdinalIgnoreCase))
            {
                folderPermission = this.notesLevelCombo.Tag as FolderPermission;
                this.SetFolderPermission(mailbox, this.delegateUser.Permissions.NotesFolderPermissionLevel, targetUser.UserId, WellKnownFolderName.Notes, folderPermission);
            }
            // tasksLevelCombo carries the Tasks setting.
            if (!string.Equals(this.tasksLevelCombo.Text, string.Empty, StringComparison.OrdinalIgnoreCase))
            {
                folderPermission = this.tasksLevelCombo.Tag as FolderPermission;
                this.SetFolderPermission(mailbox, this.delegateUser.Permissions.TasksFolderPermissionLevel, targetUser.UserId, WellKnownFolderName.Tasks, folderPermission);
            }
        }

        /// <summary>
        /// Turns one delegate level into an EWS FolderPermission for userId and writes it to
        /// folderName. For None, Author, Editor and Reviewer it uses the matching built-in
        /// FolderPermissionLevel and ignores permission.
        /// </summary>
        private void SetFolderPermission(DelegateFolderHelper mailbox, DelegateFolderPermissionLevel permissionLevel, UserId userId, WellKnownFolderName folderName, FolderPermission permission)
        {
            // Built fresh on each call, so each folder update carries exactly one entry, for this
            // user.
            Collection<FolderPermission> folderPermissionCollection = new Collection<FolderPermission>();
            FolderPermission item = new FolderPermission();
            item.UserId = userId;
            switch (permissionLevel)
            {
                case DelegateFolderPermissionLevel.None:
                    item.PermissionLevel = FolderPermissionLevel.None;
                    break;

                case DelegateFolderPermissionLevel.Author:
                    item.PermissionLevel = FolderPermissionLevel.Author;
                    break;

                case DelegateFolderPermissionLevel.Editor:
                    item.PermissionLevel = FolderPermissionLevel.Editor;
                    break;

                case DelegateFolderPermissionLevel.Reviewer:
                    item.PermissionLevel = FolderPermissionLevel.Reviewer;
                    break;

                // Custom copies individual rights from the stored permission instead of picking a
                // named level. For example, a Tag with ReadItems and CanCreateItems set yields an
                // item with those same rights.
                case DelegateFolderPermissionLevel.Custom:
                    // With no stored permission, the item is still sent but carries only its
                    // UserId.
                    if (permission == null)
                    {
                        break;
                    }
                    item.CanCreateItems = permission.CanCreateItems;
                    item.CanCreateSubFolders = permission.CanCreateSubFolders;
                    item.IsFolderOwner = permission.IsFolderOwner;
                    item.IsFolderVisible = permission.IsFolderVisible;
                    item.IsFolderContact = permission.IsFolderContact;
                    item.EditItems = permission.EditItems;
                    item.DeleteItems = permission.DeleteItems;
                    item.ReadItems = permission.ReadItems;
                    break;

                // Any other delegate level falls back to None for this folder.
                default:
                    item.PermissionLevel = FolderPermissionLevel.None;
                    break;
            }
            folderPermissionCollection.Add(item);
            // Each call is its own update, so with six filled combos ApplyFolderPermissions makes
            // six separate calls.
            DelegateFolderHelper.UpdateFolderPermissions(mailbox, folderName, folderPermissionCollection);
        }

        /// <summary>
        /// Mirrors the worker's reported percentage on the save bar. A value outside the bar's
        /// Minimum..Maximum range makes the ProgressBar throw.
        /// </summary>
        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.saveProgress.Value = e.ProgressPercentage;
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e is not inspected, so an error or cancellation also ends with a full bar.
            this.saveProgress.Value = this.saveProgress.Maximum;
        }

        /// <summary>
        /// Opens OptionsForm.EditFolderPermission seeded with the current calendar Tag. A null
        /// result leaves the combo, level and checkbox unchanged.
        /// </summary>
        private void OnCalendarCustomClicked(object sender, EventArgs e)
        {
            FolderPermission userPermission = OptionsForm.EditFolderPermission(this, this.editedMailboxes, this.delegateItems, this.calendarLevelCombo.Tag as FolderPermission);
            if (userPermission != null)
            {
                this.calendarLevelCombo.Text = Resources.Custom;
                this.delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
                this.calendarLevelCombo.Tag = userPermission;
                // Meeting copies stay selectable only when the custom level is not None and does
                // not come after NoneditingAuthor in FolderPermissionLevel's ordering. Every other
                // level disables the checkbox.
                this.meetingCopiesCheckBox.Enabled = (userPermission.PermissionLevel > FolderPermissionLevel.NoneditingAuthor) ? false : (userPermission.PermissionLevel != FolderPermissionLevel.None);
                // Once the checkbox is disabled, the stored flag is cleared, so the delegate does
                // not keep a true value the user can no longer change.
                if (!this.meetingCopiesCheckBox.Enabled)
                {
                    this.delegateUser.ReceiveCopiesOfMeetingMessages = false;
                }
                // Any accepted custom calendar edit marks the form as having changes to save.
                this.saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the permission dialog for Tasks, seeded with the current Tag. On a non-null result
        /// it sets the combo text, the Tasks level and the Tag together, so ApplyFolderPermissions
        /// later sees Custom with its rights.
        /// </summary>
        private void OnTasksCustomClicked(object sender, EventArgs e)
        {
            FolderPermission userPermission = OptionsForm.ShowPermissionDialog(this, this.editedMailboxes, this.delegateItems, WellKnownFolderName.Tasks, this.tasksLevelCombo.Tag as FolderPermission);
            if (userPermission != null)
            {
                this.tasksLevelCombo.Text = Resources.Custom;
                this.delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
                this.tasksLevelCombo.Tag = userPermission;
                this.saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the Tasks handler, for the Inbox folder.
        /// </summary>
        private void OnInboxCustomClicked(object sender, EventArgs e)
        {
            // The Inbox permission is kept in inboxLevelCombo, matching what
            // ApplyFolderPermissions reads.
            FolderPermission userPermission = OptionsForm.ShowPermissionDialog(this, this.editedMailboxes, this.delegateItems, WellKnownFolderName.Inbox, this.inboxLevelCombo.Tag as FolderPermission);
            // A null result leaves the Inbox combo, level and save button as they were.
            if (userPermission != null)
            {
                this.inboxLevelCombo.Text = Resources.Custom;
                this.delegateUser.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
                this.inboxLevelCombo.Tag = userPermission;
                this.saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the Tasks handler, for Contacts. It writes ContactsFolderPermissionLevel
        /// and the contacts combo's Tag.
        /// </summary>
        private void OnContactsCustomClicked(object sender, EventArgs e)
        {
            FolderPermission userPermission = OptionsForm.ShowPermissionDialog(this, this.editedMailboxes, this.delegateItems, WellKnownFolderName.Contacts, this.contactsLevelCombo.Tag as FolderPermission);
            if (userPermission != null)
            {
                this.contactsLevelCombo.Text = Resources.Custom;
                this.delegateUser.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
                this.contactsLevelCombo.Tag = userPermission;
                this.saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the Tasks handler, for Notes. It writes NotesFolderPermissionLevel and the
        /// notes combo's Tag.
        /// </summary>
        private void OnNotesCustomClicked(object sender, EventArgs e)
        {
            FolderPermission userPermission = OptionsForm.ShowPermissionDialog(this, this.editedMailboxes, this.delegateItems, WellKnownFolderName.Notes, this.notesLevelCombo.Tag as FolderPermission);
            if (userPermission != null)
            {
                this.notesLevelCombo.Text = Resources.Custom;
                this.delegateUser.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
                this.notesLevelCombo.Tag = userPermission;
                this.saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the Tasks handler, for Journal. A null result changes nothing.
        /// </summary>
        private void OnJournalCustomClicked(object sender, EventArgs e)
        {
            // The Journal permission is kept in journalLevelCombo, matching what
            // ApplyFolderPermissions reads.
            FolderPermission userPermission = OptionsForm.ShowPermissionDialog(this, this.editedMailboxes, this.delegateItems, WellKnownFolderName.Journal, this.journalLevelCombo.Tag as FolderPermission);
            if (userPermission != null)
            {
                this.journalLevelCombo.Text = Resources.Custom;
                this.delegateUser.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
                this.journalLevelCombo.Tag = userPermission;
                this.saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Designer-style disposal: components is released only when disposing is true, then the
        /// base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
