/*
 * Keeps the permission-level combo box in step with the read and delete radio buttons and the
 * seven permission checkboxes. When a box changes, OnPermissionBoxChanged calls
 * SelectMatchingLevel, which compares the whole set of controls against ten fixed profiles and
 * selects the matching level name, or Custom if none fits. ApplyLevelPreset, the combo's own
 * selection handler, is kept detached while that selection is made. OnEditAllChanged keeps
 * editOwnCheckBox consistent with editAllCheckBox, so a state with edit-all but not edit-own
 * cannot be entered.
 */
using System;
using System.Windows.Forms;

namespace Singletons
{
    sealed partial class OptionsForm : Form
    {
        /// <summary>
        /// Each profile branch tests one read radio, one delete radio and all seven checkboxes, so
        /// a profile matches only when every control agrees with it; one extra or missing box drops
        /// the match to Custom. No two branches require the same combination. NoneditingAuthor and
        /// Author, for example, differ only in editOwnCheckBox.
        /// </summary>
        void SelectMatchingLevel()
        {
            // Detach ApplyLevelPreset while the selection is set from code, so picking a profile here
            // is not handled as a user choice. The handler is reattached at the end. If it was not
            // attached on entry, this is a no-op and the handler is still attached afterwards.
            permissionLevelCombo.SelectedIndexChanged -= 
                new EventHandler(ApplyLevelPreset);
            // Example: read full details, delete own, folder visible, create items and edit own
            // checked, everything else clear, passes the Author branch. Also checking create
            // subfolders fails Author on its negated test and passes PublishingAuthor instead.
            if (readNoneRadio.Checked
                && deleteNoneRadio.Checked
                && !folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && !createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && !editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.None;
            else if (readTimeOnlyRadio.Checked
                && deleteNoneRadio.Checked
                && !folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && !createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && !editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem =
                    PermissionLevelNames.FreeBusyTimeOnly;
            else if (readTimeSubjectLocationRadio.Checked
                && deleteNoneRadio.Checked
                && !folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && !createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && !editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation;
            else if (readNoneRadio.Checked
                && deleteNoneRadio.Checked
                && folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && !editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem =
                    PermissionLevelNames.Contributor;
            else if (readFullDetailsRadio.Checked
                && deleteNoneRadio.Checked
                && folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && !createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && !editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.Reviewer;
            else if (readFullDetailsRadio.Checked
                && deleteOwnRadio.Checked
                && folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && !editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.NoneditingAuthor;
            else if (readFullDetailsRadio.Checked
                && deleteOwnRadio.Checked
                && folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.Author;
            else if (readFullDetailsRadio.Checked
                && deleteOwnRadio.Checked
                && folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && createItemsCheckBox.Checked
                && createSubfoldersCheckBox.Checked
                && editOwnCheckBox.Checked
                && !editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem =
                    PermissionLevelNames.PublishingAuthor;
            else if (readFullDetailsRadio.Checked
                && deleteAllRadio.Checked
                && folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && createItemsCheckBox.Checked
                && !createSubfoldersCheckBox.Checked
                && editOwnCheckBox.Checked
                && editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.Editor;
            else if (readFullDetailsRadio.Checked
                && deleteAllRadio.Checked
                && folderVisibleCheckBox.Checked
                && !folderContactCheckBox.Checked
                && !folderOwnerCheckBox.Checked
                && createItemsCheckBox.Checked
                && createSubfoldersCheckBox.Checked
                && editOwnCheckBox.Checked
                && editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.PublishingEditor;
            else if (readFullDetailsRadio.Checked
                && deleteAllRadio.Checked
                && folderVisibleCheckBox.Checked
                && folderContactCheckBox.Checked
                && folderOwnerCheckBox.Checked
                && createItemsCheckBox.Checked
                && createSubfoldersCheckBox.Checked
                && editOwnCheckBox.Checked
                && editAllCheckBox.Checked)
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.Owner;
            else
            {
                // Custom is added to the list only when the first non-matching state is seen. The
                // Contains check stops repeated calls from adding duplicate entries. Nothing here
                // removes Custom, so it stays in the list after a later state matches a named
                // profile again.
                if (!permissionLevelCombo.Items.Contains(PermissionLevelNames.Custom))
                    permissionLevelCombo.Items.Add(PermissionLevelNames.Custom);
                // The item was added just above if it was missing, so Custom is present in the
                // list when it is selected.
                permissionLevelCombo.SelectedItem = 
                    PermissionLevelNames.Custom;
            }
            // This line is reached after every branch, including Custom. Only selection changes
            // made after this point reach ApplyLevelPreset.
            permissionLevelCombo.SelectedIndexChanged +=
                new EventHandler(ApplyLevelPreset);
        }
    

        /// <summary>
        /// Ignores sender and arguments; any control change reruns the full comparison, so the
        /// combo reflects the complete current state rather than the one control that changed.
        /// </summary>
        void OnPermissionBoxChanged(object sender, EventArgs e)
        {
            SelectMatchingLevel();
        }

        /// <summary>
        /// Checking editAllCheckBox forces editOwnCheckBox on and locks it. Every profile with
        /// editAllCheckBox also has editOwnCheckBox. Unchecking editAllCheckBox only unlocks
        /// editOwnCheckBox, which stays checked until cleared.
        /// </summary>
        void OnEditAllChanged(object sender, EventArgs e)
        {
            // Enabled is recomputed on every change in either direction.
            editOwnCheckBox.Enabled = !editAllCheckBox.Checked;
            if (editAllCheckBox.Checked)
                editOwnCheckBox.Checked = true;
        }
    }
}
