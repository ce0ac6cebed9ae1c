/*
 * Turns permission levels into display names and turns the delegate dialog's level choices back
 * into permission levels on delegateUser. GetPermissionLevelName maps the two level enums to the
 * same resource strings. The change handlers compare each combo's text against those strings,
 * store the matching DelegateFolderPermissionLevel, and toggle the related Custom button. They
 * then enable Save and, depending on delegateName, the summary box. The calendar handler also
 * drives meetingCopiesCheckBox from initialMeetingCopies and the Tag permission, then applies
 * LockCheckBoxesOfReadOnlyItem.
 */
namespace Singletons {
	using LogicNP.EZShellExtensions;
	using Microsoft.Exchange.WebServices.Data;
	using System;
	using System.ComponentModel;
	using System.Security.Cryptography;
	using System.Text;
	using System.Web;
	using System.Windows.Forms;

	internal sealed partial class DelegatePermissionsForm : Form {
		/// <summary>
		/// The default branch returns Custom for DelegateFolderPermissionLevel.Custom and for any
		/// value without its own case.
		/// </summary>
		private static string GetPermissionLevelName(DelegateFolderPermissionLevel level) {
			switch(level) {
				default:
					return Resources.Custom;
				case DelegateFolderPermissionLevel.None:
					return Resources.None;
				case DelegateFolderPermissionLevel.Reviewer:
					return Resources.Reviewer;
				case DelegateFolderPermissionLevel.Author:
					return Resources.Author;
				case DelegateFolderPermissionLevel.Editor:
					return Resources.Editor;
			}
		}

		/// <summary>
		/// Only None, Reviewer, Author and Editor get their own names. Every other folder level,
		/// such as NoneditingAuthor, is shown as Custom.
		/// </summary>
		private static string GetPermissionLevelName(FolderPermissionLevel level) {
			switch(level) {
				case FolderPermissionLevel.None:
					return Resources.None;
				case FolderPermissionLevel.Reviewer:
					return Resources.Reviewer;
				case FolderPermissionLevel.Author:
					return Resources.Author;
				case FolderPermissionLevel.Editor:
					return Resources.Editor;
				default:
					return Resources.Custom;
			}
		}

		/// <summary>
		/// Save and summary start disabled until a selection handler enables them. Tooltips appear
		/// after 500 ms and hide after 1000 ms.
		/// </summary>
		private void OnDialogLoad(object sender, EventArgs e) {
			ToolTip toolTip = new ToolTip();
			toolTip.AutoPopDelay = 1000;
			toolTip.InitialDelay = 500;
			// After one tooltip closes, another control's tooltip waits only 100 ms to appear.
			toolTip.ReshowDelay = 100;
			toolTip.ShowAlways = true;
			toolTip.SetToolTip(calendarCustomButton, Resources.Custom);
			toolTip.SetToolTip(contactsCustomButton, Resources.Custom);
			toolTip.SetToolTip(inboxCustomButton, Resources.Custom);
			toolTip.SetToolTip(journalCustomButton, Resources.Custom);
			toolTip.SetToolTip(notesCustomButton, Resources.Custom);
			toolTip.SetToolTip(tasksCustomButton, Resources.Custom);
			saveButton.Enabled = false;
			summaryCheckBox.Enabled = false;
			ErrorLogger.ToggleDarkMode(this);
			Utils.ExStylesVista = this;
		}

		private void OnCalendarLevelChanged(object sender, EventArgs e) {
			// Matching is by exact text against the resource strings. If the text matches no
			// branch, the stored level and the controls are left as they were, but Save is still
			// enabled below.
			if(calendarLevelCombo.Text == Resources.None) {
				meetingCopiesCheckBox.Enabled = false;
				meetingCopiesCheckBox.Checked = false;
				calendarCustomButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			else if(calendarLevelCombo.Text == Resources.Reviewer) {
				meetingCopiesCheckBox.Enabled = false;
				meetingCopiesCheckBox.Checked = false;
				calendarCustomButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
			}
			else if(calendarLevelCombo.Text == Resources.Author) {
				meetingCopiesCheckBox.Enabled = false;
				meetingCopiesCheckBox.Checked = false;
				calendarCustomButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
			}
			else if(calendarLevelCombo.Text == Resources.Editor) {
				// Editor is the only fixed level that lets meeting copies be chosen. It also
				// restores the box to its starting state instead of clearing it.
				meetingCopiesCheckBox.Enabled = true;
				meetingCopiesCheckBox.Checked = initialMeetingCopies;
				calendarCustomButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
			}
			else if(calendarLevelCombo.Text == Resources.Custom) {
				FolderPermission permission = calendarLevelCombo.Tag as FolderPermission;
				// Enabled only for levels at or below NoneditingAuthor in enum order, excluding
				// None. Without a custom permission in Tag the box is disabled.
				if(permission != null)
					meetingCopiesCheckBox.Enabled = permission.PermissionLevel <= FolderPermissionLevel.NoneditingAuthor && permission.PermissionLevel != FolderPermissionLevel.None;
				else
					meetingCopiesCheckBox.Enabled = false;
				// This restores the initial value even when the line above has just disabled the
				// box.
				meetingCopiesCheckBox.Checked = initialMeetingCopies;
				calendarCustomButton.Enabled = true;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
			}
			else if(calendarLevelCombo.Text == Resources.Contributor) {
				meetingCopiesCheckBox.Enabled = false;
				meetingCopiesCheckBox.Checked = false;
				calendarCustomButton.Enabled = false;
				// Contributor is stored as DelegateFolderPermissionLevel.None, the same as the
				// None choice.
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			// This runs after the branches so that it can override the Enabled values they just
			// set.
			LockCheckBoxesOfReadOnlyItem();
			saveButton.Enabled = true;
			// The summary box is enabled only when delegateName differs from the looked-up
			// resource string. Otherwise it stays in the disabled state set at load.
			if(delegateName != ResourceLookup.GetString(7244))
				summaryCheckBox.Enabled = true;
		}

		/// <summary>
		/// This method only ever disables the two boxes and never re-enables them. It acts only
		/// when either box is checked and delegateItems holds exactly one item that is read-only. A
		/// null list, an empty list or several items leave the boxes as they are.
		/// </summary>
		private void LockCheckBoxesOfReadOnlyItem() {
			if(meetingCopiesCheckBox.Checked || privateItemsCheckBox.Checked) {
				if(delegateItems != null && delegateItems.Count == 1 && delegateItems[0].IsReadOnly) {
					meetingCopiesCheckBox.Enabled = false;
					privateItemsCheckBox.Enabled = false;
				}
			}
		}

		/// <summary>
		/// This works like the calendar handler without the meeting-copies logic. For example,
		/// choosing Contributor stores None and disables tasksCustomButton.
		/// </summary>
		private void OnTasksLevelChanged(object sender, EventArgs e) {
			if(tasksLevelCombo.Text == Resources.None) {
				tasksCustomButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			else if(tasksLevelCombo.Text == Resources.Reviewer) {
				tasksCustomButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
			}
			else if(tasksLevelCombo.Text == Resources.Author) {
				tasksCustomButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
			}
			else if(tasksLevelCombo.Text == Resources.Editor) {
				tasksCustomButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
			}
			else if(tasksLevelCombo.Text == Resources.Custom) {
				tasksCustomButton.Enabled = true;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
			}
			else if(tasksLevelCombo.Text == Resources.Contributor) {
				tasksCustomButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			saveButton.Enabled = true;
			if(delegateName != ResourceLookup.GetString(7244))
				summaryCheckBox.Enabled = true;
		}
	}
}
