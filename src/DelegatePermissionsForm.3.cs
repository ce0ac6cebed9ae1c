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
		/// Any level not listed, including Custom, shows as Custom.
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
		/// Save and confirm start disabled until a selection handler enables them. Tooltips appear
		/// after 500 ms and hide after 1000 ms.
		/// </summary>
		private void InitializeToolTips(object sender, EventArgs e) {
			ToolTip toolTip = new ToolTip();
			toolTip.AutoPopDelay = 1000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 100;
			toolTip.ShowAlways = true;
			toolTip.SetToolTip(reviewerButton, Resources.Custom);
			toolTip.SetToolTip(authorButton, Resources.Custom);
			toolTip.SetToolTip(calendarAccessButton, Resources.Custom);
			toolTip.SetToolTip(contributorButton, Resources.Custom);
			toolTip.SetToolTip(contactsAccessButton, Resources.Custom);
			toolTip.SetToolTip(ownerButton, Resources.Custom);
			saveButton.Enabled = false;
			confirmCheckBox.Enabled = false;
			ErrorLogger.ToggleDarkMode(this);
			Utils.ExStylesVista = this;
		}

		/// <summary>
		/// Branches compare display text, so the resource strings must match those from
		/// GetPermissionLevelName. Text matching no branch leaves the stored level unchanged but
		/// still enables save.
		/// </summary>
		private void OnDelegateSelected(object sender, EventArgs e) {
			if(calendarAccessCombo.Text == Resources.None) {
				delegateCheckBox2.Enabled = false;
				delegateCheckBox2.Checked = false;
				reviewerButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			else if(calendarAccessCombo.Text == Resources.Reviewer) {
				delegateCheckBox2.Enabled = false;
				delegateCheckBox2.Checked = false;
				reviewerButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
			}
			else if(calendarAccessCombo.Text == Resources.Author) {
				delegateCheckBox2.Enabled = false;
				delegateCheckBox2.Checked = false;
				reviewerButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
			}
			else if(calendarAccessCombo.Text == Resources.Editor) {
				delegateCheckBox2.Enabled = true;
				delegateCheckBox2.Checked = initialized;
				reviewerButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
			}
			else if(calendarAccessCombo.Text == Resources.Custom) {
				FolderPermission permission = calendarAccessCombo.Tag as FolderPermission;
				// Enabled only for levels at or below NoneditingAuthor in enum order, excluding
				// None. Without a custom permission in Tag the box is disabled.
				if(permission != null)
					delegateCheckBox2.Enabled = permission.PermissionLevel <= FolderPermissionLevel.NoneditingAuthor && permission.PermissionLevel != FolderPermissionLevel.None;
				else
					delegateCheckBox2.Enabled = false;
				delegateCheckBox2.Checked = initialized;
				reviewerButton.Enabled = true;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
			}
			else if(calendarAccessCombo.Text == Resources.Contributor) {
				delegateCheckBox2.Enabled = false;
				delegateCheckBox2.Checked = false;
				reviewerButton.Enabled = false;
				delegateUser.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			// Runs after the checkbox states above are set because it reads their Checked values.
			// Running it earlier would read stale values and let the Enabled = true above undo the
			// lock.
			UpdateFolderState();
			saveButton.Enabled = true;
			// Nothing here disables this box again, so once enabled it stays enabled.
			if(delegateEmail != ResourceLookup.GetString(7244))
				confirmCheckBox.Enabled = true;
		}

		private void UpdateFolderState() {
			if(delegateCheckBox2.Checked || delegateCheckBox.Checked) {
				// Locks only when there is exactly one item and it is read-only. Null or any other
				// count leaves the controls as they are.
				if(delegateFolderItems != null && delegateFolderItems.Count == 1 && delegateFolderItems[0].IsReadOnly) {
					delegateCheckBox2.Enabled = false;
					delegateCheckBox.Enabled = false;
				}
			}
		}

		/// <summary>
		/// This combo's selection is written to TasksFolderPermissionLevel. Unmatched text leaves
		/// it unchanged.
		/// </summary>
		private void OnFolderSelected(object sender, EventArgs e) {
			if(deletedAccessCombo.Text == Resources.None) {
				ownerButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			else if(deletedAccessCombo.Text == Resources.Reviewer) {
				ownerButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
			}
			else if(deletedAccessCombo.Text == Resources.Author) {
				ownerButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
			}
			else if(deletedAccessCombo.Text == Resources.Editor) {
				ownerButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
			}
			else if(deletedAccessCombo.Text == Resources.Custom) {
				ownerButton.Enabled = true;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Custom;
			}
			else if(deletedAccessCombo.Text == Resources.Contributor) {
				ownerButton.Enabled = false;
				delegateUser.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
			}
			saveButton.Enabled = true;
			if(delegateEmail != ResourceLookup.GetString(7244))
				confirmCheckBox.Enabled = true;
		}
	}
}
