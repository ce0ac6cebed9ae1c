/*
 * Shows a modal dialog for editing one folder permission on a non-calendar folder and turns the
 * user's choices into a new FolderPermission. Before any UI is built, a license object is loaded,
 * with a fallback source tried if loading fails, and ErrorLogger decides whether it is valid. The
 * form's controls are seeded from the caller's existing permission or, when exactly one mailbox
 * and one delegate are given, from the permission DelegateFolderHelper reads for that pair. After
 * OK, either the named level or, for Custom, the individual controls are copied into a fresh
 * FolderPermission. Cancel, an invalid license and any caught exception all yield null.
 */
using Microsoft.Exchange.WebServices.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Singletons
{
    sealed partial class OptionsForm : Form
    {
        /// <summary>
        /// Callers get null for cancel, an invalid license and a logged exception alike, so the
        /// result alone does not say which happened. folderName is used only for the
        /// single-mailbox, single-delegate lookup, and owner makes the dialog modal to that window.
        /// </summary>
        static internal FolderPermission ShowPermissionDialog(IWin32Window owner, List<DelegateFolderHelper> mailboxes, List<DelegateFolderHelper> delegates, WellKnownFolderName folderName, FolderPermission existingPermission)
        {
            try
            {
                // The license check runs before the form is created, so a failed check never
                // builds or shows any UI.
                var license = new DelegateSearchRequest(Phase.Third, "LICENSE_VALIDATION_KEY");
                // When Load reports failure, the fallback source is set and Reload is called.
                // Reload's outcome is not tested here; only IsLicenseValid below decides whether
                // to continue.
                if (!license.Load())
                {
                    license.FallbackSource = "LICENSE_FALLBACK_SOURCE";
                    license.Reload();
                }
                if (!ErrorLogger.IsLicenseValid(license))
                {
                    return null;
                }
                // The result is always a new object, and existingPermission is only read. Editing
                // therefore never changes the caller's instance in place.
                var permission = new FolderPermission();
                // A new form is created on every call and is disposed on both the OK and the
                // non-OK return paths below.
                var form = new OptionsForm();
                // The free/busy levels belong to calendars only.
                form.permissionLevelCombo.Items.Remove("Free/Busy time");
                form.permissionLevelCombo.Items.Remove("Free/Busy time, subject, location");
                // With both time-based read radios hidden, the only read choices left visible are
                // None and full details.
                form.readTimeOnlyRadio.Visible = false;
                form.readTimeSubjectLocationRadio.Visible = false;
                // readFullDetailsRadio takes the position of the hidden readTimeOnlyRadio so the layout keeps
                // no gap.
                form.readFullDetailsRadio.Location = form.readTimeOnlyRadio.Location;
                if (existingPermission != null)
                {
                    // Each named level selects the combo entry with the same text. These strings
                    // must match the combo items exactly, and the same texts are compared after
                    // OK. Levels without a case here select nothing, leaving the combo at its
                    // default.
                    switch (existingPermission.PermissionLevel)
                    {
                        case FolderPermissionLevel.Author:
                            form.permissionLevelCombo.SelectedItem = "Author";
                            break;
                        case FolderPermissionLevel.Contributor:
                            form.permissionLevelCombo.SelectedItem = "Contributor";
                            break;
                        case FolderPermissionLevel.Editor:
                            form.permissionLevelCombo.SelectedItem = "Editor";
                            break;
                        case FolderPermissionLevel.None:
                            form.permissionLevelCombo.SelectedItem = "None";
                            break;
                        case FolderPermissionLevel.NoneditingAuthor:
                            form.permissionLevelCombo.SelectedItem = "Non-editing Author";
                            break;
                        case FolderPermissionLevel.Owner:
                            form.permissionLevelCombo.SelectedItem = "Owner";
                            break;
                        case FolderPermissionLevel.PublishingAuthor:
                            form.permissionLevelCombo.SelectedItem = "Publishing Author";
                            break;
                        case FolderPermissionLevel.PublishingEditor:
                            form.permissionLevelCombo.SelectedItem = "Publishing Editor";
                            break;
                        case FolderPermissionLevel.Reviewer:
                            form.permissionLevelCombo.SelectedItem = "Reviewer";
                            break;
                        case FolderPermissionLevel.Custom:
                            // For Custom, every flag is copied into its control first.
                            // SelectMatchingLevel runs only after all controls are set, so it sees
                            // the complete state.
                            form.readNoneRadio.Checked = (existingPermission.ReadItems == FolderPermissionReadAccess.None);
                            form.readFullDetailsRadio.Checked = (existingPermission.ReadItems == FolderPermissionReadAccess.FullDetails);
                            form.deleteNoneRadio.Checked = (existingPermission.DeleteItems == PermissionScope.None);
                            form.deleteOwnRadio.Checked = (existingPermission.DeleteItems == PermissionScope.Owned);
                            form.deleteAllRadio.Checked = (existingPermission.DeleteItems == PermissionScope.All);
                            form.createItemsCheckBox.Checked = existingPermission.CanCreateItems;
                            form.createSubfoldersCheckBox.Checked = existingPermission.CanCreateSubFolders;
                            // Editing uses two checkboxes rather than radios. Owned ticks only
                            // editOwn, All ticks only editAll, and PermissionScope.None leaves
                            // both unticked.
                            form.editOwnCheckBox.Checked = (existingPermission.EditItems == PermissionScope.Owned);
                            form.editAllCheckBox.Checked = (existingPermission.EditItems == PermissionScope.All);
                            form.folderOwnerCheckBox.Checked = existingPermission.IsFolderOwner;
                            form.folderContactCheckBox.Checked = existingPermission.IsFolderContact;
                            form.folderVisibleCheckBox.Checked = existingPermission.IsFolderVisible;
                            form.SelectMatchingLevel();
                            break;
                    }
                }
                else if ((mailboxes != null) && (delegates != null) && (mailboxes.Count == 1) && (delegates.Count == 1))
                {
                    // This is reached only when there is no existing permission and both lists
                    // hold exactly one entry. Empty or multi-entry lists leave the form at its
                    // defaults.
                    var folderPermission = DelegateFolderHelper.GetFolderPermission(mailboxes[0], delegates[0], folderName);
                    if (folderPermission != null)
                    {
                        // This uses the same control mapping as the Custom case above, but it is
                        // applied whatever level the looked-up permission has.
                        form.readNoneRadio.Checked = (folderPermission.ReadItems == FolderPermissionReadAccess.None);
                        form.readFullDetailsRadio.Checked = (folderPermission.ReadItems == FolderPermissionReadAccess.FullDetails);
                        form.deleteNoneRadio.Checked = (folderPermission.DeleteItems == PermissionScope.None);
                        form.deleteOwnRadio.Checked = (folderPermission.DeleteItems == PermissionScope.Owned);
                        form.deleteAllRadio.Checked = (folderPermission.DeleteItems == PermissionScope.All);
                        form.createItemsCheckBox.Checked = folderPermission.CanCreateItems;
                        form.createSubfoldersCheckBox.Checked = folderPermission.CanCreateSubFolders;
                        form.editOwnCheckBox.Checked = (folderPermission.EditItems == PermissionScope.Owned);
                        form.editAllCheckBox.Checked = (folderPermission.EditItems == PermissionScope.All);
                        form.folderOwnerCheckBox.Checked = folderPermission.IsFolderOwner;
                        form.folderContactCheckBox.Checked = folderPermission.IsFolderContact;
                        form.folderVisibleCheckBox.Checked = folderPermission.IsFolderVisible;
                        form.SelectMatchingLevel();
                    }
                }
                // ShowDialog blocks until the form closes, and only an OK result builds a
                // permission.
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    // Equals(object, object) compares the selected item with each label. If
                    // SelectedItem is null or matches no label, no branch runs and the permission
                    // is returned as constructed. For example, "Reviewer" sets PermissionLevel to
                    // Reviewer and assigns nothing else.
                    if (Equals(form.permissionLevelCombo.SelectedItem, "Author"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Author;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Contributor"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Contributor;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Editor"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Editor;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Non-editing Author"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.NoneditingAuthor;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Owner"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Owner;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Publishing Author"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.PublishingAuthor;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Publishing Editor"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.PublishingEditor;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Reviewer"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.Reviewer;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "None"))
                    {
                        permission.PermissionLevel = FolderPermissionLevel.None;
                    }
                    else if (Equals(form.permissionLevelCombo.SelectedItem, "Custom"))
                    {
                        // The Custom branch assigns individual fields and does not set
                        // PermissionLevel itself.
                        permission.CanCreateItems = form.createItemsCheckBox.Checked;
                        permission.CanCreateSubFolders = form.createSubfoldersCheckBox.Checked;
                        // The delete radios are tested in the order All, Own, None. If none is
                        // checked, DeleteItems is left unassigned.
                        if (form.deleteAllRadio.Checked)
                        {
                            permission.DeleteItems = PermissionScope.All;
                        }
                        else if (form.deleteOwnRadio.Checked)
                        {
                            permission.DeleteItems = PermissionScope.Owned;
                        }
                        else if (form.deleteNoneRadio.Checked)
                        {
                            permission.DeleteItems = PermissionScope.None;
                        }
                        // editAll is tested after editOwn, so ticking both gives Owned, which is
                        // then overwritten by All. Ticking neither leaves EditItems unassigned.
                        if (form.editOwnCheckBox.Checked)
                        {
                            permission.EditItems = PermissionScope.Owned;
                        }
                        if (form.editAllCheckBox.Checked)
                        {
                            permission.EditItems = PermissionScope.All;
                        }
                        permission.IsFolderContact = form.folderContactCheckBox.Checked;
                        permission.IsFolderOwner = form.folderOwnerCheckBox.Checked;
                        permission.IsFolderVisible = form.folderVisibleCheckBox.Checked;
                        // Only full details or None can be chosen here, because the time-based
                        // radios were hidden. If neither is checked, ReadItems is left unassigned.
                        if (form.readFullDetailsRadio.Checked)
                        {
                            permission.ReadItems = FolderPermissionReadAccess.FullDetails;
                        }
                        else if (form.readNoneRadio.Checked)
                        {
                            permission.ReadItems = FolderPermissionReadAccess.None;
                        }
                    }
                    // The form is disposed before returning, and the returned permission holds
                    // only copied values, not references to controls.
                    form.Dispose();
                    return permission;
                }
                form.Dispose();
                return null;
            }
            catch (Exception exc)
            {
                // The logged text is built from resource 6099, with the exception type, message
                // and stack trace as format arguments 0 to 2. The message and the local time are
                // passed alongside it.
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(6099), exc.GetType(), exc.Message, exc.StackTrace), exc.Message, DateTime.Now);
                return null;
            }
        }
    }
}
