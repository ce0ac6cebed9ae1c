using Microsoft.Exchange.WebServices.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Singletons
{
    sealed partial class OptionsForm : Form
    {
        /// <summary>
        /// Shows the delegate permission dialog and returns the chosen permission. It returns null
        /// when the licence check fails, when the user cancels, or on any exception, so callers
        /// cannot tell these cases apart.
        /// </summary>
        static internal FolderPermission ShowPermissionDialog(IWin32Window owner, List<DelegateFolderHelper> calendarPermissions, List<DelegateFolderHelper> tasksPermissions, WellKnownFolderName folderName, FolderPermission existingPermissions)
        {
            try
            {
                var license = new DelegateSearchRequest(Phase.Third, "LICENSE_VALIDATION_KEY");
                // If the first load fails, the fallback source is set and the licence is reloaded.
                // Validity is judged only after that second attempt.
                if (!license.Load())
                {
                    license.FallbackSource = "LICENSE_FALLBACK_SOURCE";
                    license.Reload();
                }
                // An invalid licence returns before any form is created, so nothing is shown.
                if (!ErrorLogger.IsLicenseValid(license))
                {
                    return null;
                }
                var permission = new FolderPermission();
                var form = new OptionsForm();
                // The free/busy levels belong to calendars only.
                form.comboEncoding.Items.Remove("Free/Busy time");
                form.comboEncoding.Items.Remove("Free/Busy time, subject, location");
                form.radioOptionG.Visible = false;
                form.radioLeft.Visible = false;
                // radioOptionA takes the position of the hidden radioOptionG so the layout keeps
                // no gap.
                form.radioOptionA.Location = form.radioOptionG.Location;
                if (existingPermissions != null)
                {
                    // Existing permissions take priority over the looked-up lists. Levels not
                    // listed here leave the combo selection unchanged.
                    switch (existingPermissions.PermissionLevel)
                    {
                        case FolderPermissionLevel.Author:
                            // These strings must match the combo items exactly, and the same
                            // strings are compared again after OK.
                            form.comboEncoding.SelectedItem = "Author";
                            break;
                        case FolderPermissionLevel.Contributor:
                            form.comboEncoding.SelectedItem = "Contributor";
                            break;
                        case FolderPermissionLevel.Editor:
                            form.comboEncoding.SelectedItem = "Editor";
                            break;
                        case FolderPermissionLevel.None:
                            form.comboEncoding.SelectedItem = "None";
                            break;
                        case FolderPermissionLevel.NoneditingAuthor:
                            form.comboEncoding.SelectedItem = "Non-editing Author";
                            break;
                        case FolderPermissionLevel.Owner:
                            form.comboEncoding.SelectedItem = "Owner";
                            break;
                        case FolderPermissionLevel.PublishingAuthor:
                            form.comboEncoding.SelectedItem = "Publishing Author";
                            break;
                        case FolderPermissionLevel.PublishingEditor:
                            form.comboEncoding.SelectedItem = "Publishing Editor";
                            break;
                        case FolderPermissionLevel.Reviewer:
                            form.comboEncoding.SelectedItem = "Reviewer";
                            break;
                        // A custom level sets the individual controls instead of a combo item.
                        // ReadItems values other than None or FullDetails leave both read radios
                        // unchecked.
                        case FolderPermissionLevel.Custom:
                            form.radioOptionC.Checked = (existingPermissions.ReadItems == FolderPermissionReadAccess.None);
                            form.radioOptionA.Checked = (existingPermissions.ReadItems == FolderPermissionReadAccess.FullDetails);
                            form.radioOptionD.Checked = (existingPermissions.DeleteItems == PermissionScope.None);
                            form.radioLarge.Checked = (existingPermissions.DeleteItems == PermissionScope.Owned);
                            form.radioMedium.Checked = (existingPermissions.DeleteItems == PermissionScope.All);
                            form.checkConfirmExit.Checked = existingPermissions.CanCreateItems;
                            form.checkBackup.Checked = existingPermissions.CanCreateSubFolders;
                            form.checkOptionF.Checked = (existingPermissions.EditItems == PermissionScope.Owned);
                            form.checkOptionFour.Checked = (existingPermissions.EditItems == PermissionScope.All);
                            form.checkIncludeHidden.Checked = existingPermissions.IsFolderOwner;
                            form.checkAutoSave.Checked = existingPermissions.IsFolderContact;
                            form.checkOptionA.Checked = existingPermissions.IsFolderVisible;
                            // Called only after every control is set, so it sees the final state.
                            form.RefreshSelection();
                            break;
                    }
                }
                else if ((calendarPermissions != null) && (tasksPermissions != null) && (calendarPermissions.Count == 1) && (tasksPermissions.Count == 1))
                {
                    // This is reached only when there are no existing permissions and both lists
                    // hold exactly one entry. Empty or multi-entry lists leave the form at its
                    // defaults.
                    var folderPermission = DelegateFolderHelper.GetFolderPermission(calendarPermissions[0], tasksPermissions[0], folderName);
                    // A null result from the lookup leaves the form at its defaults.
                    if (folderPermission != null)
                    {
                        form.radioOptionC.Checked = (folderPermission.ReadItems == FolderPermissionReadAccess.None);
                        form.radioOptionA.Checked = (folderPermission.ReadItems == FolderPermissionReadAccess.FullDetails);
                        form.radioOptionD.Checked = (folderPermission.DeleteItems == PermissionScope.None);
                        form.radioLarge.Checked = (folderPermission.DeleteItems == PermissionScope.Owned);
                        form.radioMedium.Checked = (folderPermission.DeleteItems == PermissionScope.All);
                        form.checkConfirmExit.Checked = folderPermission.CanCreateItems;
                        form.checkBackup.Checked = folderPermission.CanCreateSubFolders;
                        form.checkOptionF.Checked = (folderPermission.EditItems == PermissionScope.Owned);
                        form.checkOptionFour.Checked = (folderPermission.EditItems == PermissionScope.All);
                        form.checkIncludeHidden.Checked = folderPermission.IsFolderOwner;
                        form.checkAutoSave.Checked = folderPermission.IsFolderContact;
                        form.checkOptionA.Checked = folderPermission.IsFolderVisible;
                        form.RefreshSelection();
                    }
                }
                var dialogResult = form.ShowDialog(owner);
                // Any result other than OK returns null.
                if (dialogResult == DialogResult.OK)
                {
                    // Equals(object, object) compares the selected item with each string, so a
                    // null selection matches no branch and the permission keeps its default
                    // values.
                    if (Equals(form.comboEncoding.SelectedItem, "Author"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Author;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Contributor"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Contributor;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Editor"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Editor;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Non-editing Author"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.NoneditingAuthor;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Owner"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Owner;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Publishing Author"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.PublishingAuthor;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Publishing Editor"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.PublishingEditor;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Reviewer"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Reviewer;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "None"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.None;
                    }
                    else if (Equals(form.comboEncoding.SelectedItem, "Custom"))
                    {
                        permission.CanCreateItems = form.checkConfirmExit.Checked;
                        permission.CanCreateSubFolders = form.checkBackup.Checked;
                        // If more than one delete radio is checked, All wins over Owned, and Owned
                        // wins over None. With none checked, DeleteItems keeps its default.
                        if (form.radioMedium.Checked)
                        {
                            permission.DeleteItems = PermissionScope.All;
                        }
                        else if (form.radioLarge.Checked)
                        {
                            permission.DeleteItems = PermissionScope.Owned;
                        }
                        else if (form.radioOptionD.Checked)
                        {
                            permission.DeleteItems = PermissionScope.None;
                        }
                        // Both checkboxes are read in turn, so All overwrites Owned when both are
                        // ticked. With neither ticked, EditItems keeps its default.
                        if (form.checkOptionF.Checked)
                        {
                            permission.EditItems = PermissionScope.Owned;
                        }
                        if (form.checkOptionFour.Checked)
                        {
                            permission.EditItems = PermissionScope.All;
                        }
                        permission.IsFolderContact = form.checkAutoSave.Checked;
                        permission.IsFolderOwner = form.checkIncludeHidden.Checked;
                        permission.IsFolderVisible = form.checkOptionA.Checked;
                        // Only FullDetails and None are mapped here. If neither radio is checked,
                        // ReadItems keeps its default.
                        if (form.radioOptionA.Checked)
                        {
                            permission.ReadItems = FolderPermissionReadAccess.FullDetails;
                        }
                        else if (form.radioOptionC.Checked)
                        {
                            permission.ReadItems = FolderPermissionReadAccess.None;
                        }
                    }
                    form.Dispose();
                    return permission;
                }
                form.Dispose();
                permission = null;
                return permission;
            }
            catch (Exception exc)
            {
                // The exception type, message and stack trace are formatted through resource
                // string 6099. The caller then gets null, the same as on cancel.
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(6099), exc.GetType(), exc.Message, exc.StackTrace), exc.Message, DateTime.Now);
                return null;
            }
        }
    }
}
