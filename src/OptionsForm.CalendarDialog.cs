/*
 * Shows a modal editor for one Exchange folder permission and turns the user's choices into a new
 * FolderPermission object. Before any UI appears, a stored request is loaded, or given a default
 * code and saved, and it must pass ErrorLogger.Validate or nothing is shown. The form's controls
 * are then filled either from the given permission or from the current calendar permission of a
 * single mailbox and delegate pair, and the dialog opens. On OK, the chosen level text is copied
 * into a fresh permission; for the custom level, each check box and radio button is copied
 * instead. Cancel, failed validation and any exception all give null.
 */
using Microsoft.Exchange.WebServices.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Singletons
{
    internal sealed partial class OptionsForm : Form
    {
        /// <summary>
        /// Returns a new permission object and does not change the one passed in, which is only
        /// read to preset the controls. A null result covers cancel, failed validation and a caught
        /// exception alike, so callers cannot tell these cases apart.
        /// </summary>
        internal static FolderPermission EditFolderPermission(
            IWin32Window parent,
            List<DelegateFolderHelper> mailboxes,
            List<DelegateFolderHelper> delegates,
            FolderPermission permission)
        {
            try
            {
                // Phase.Third and RequestDefaults.Key select which stored request is read; every
                // call uses the same pair.
                var request = new DelegateSearchRequest(Phase.Third, RequestDefaults.Key);
                // When loading fails, the request gets the default code and is saved before
                // validation runs, so validation always sees a request that has a code.
                if (!request.Load())
                {
                    request.Code = RequestDefaults.Code;
                    request.Save();
                }
                if (!ErrorLogger.Validate(request))
                {
                    // Returning here means the form is never created or shown.
                    return null;
                }
                // Created before the dialog opens. If the combo text matches none of the names
                // checked below, this object is returned with its default values.
                var newPermission = new FolderPermission();
                var editor = new OptionsForm();
                if (permission != null)
                {
                    // Each named level sets only the combo text, and the detail controls keep the
                    // form's defaults. A level with no case here leaves the combo untouched.
                    switch (permission.PermissionLevel)
                    {
                        case FolderPermissionLevel.Author:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.Author;
                            break;
                        case FolderPermissionLevel.Contributor:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.Contributor;
                            break;
                        case FolderPermissionLevel.Editor:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.Editor;
                            break;
                        case FolderPermissionLevel.None:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.None;
                            break;
                        case FolderPermissionLevel.NoneditingAuthor:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.NoneditingAuthor;
                            break;
                        case FolderPermissionLevel.Owner:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.Owner;
                            break;
                        case FolderPermissionLevel.PublishingAuthor:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.PublishingAuthor;
                            break;
                        case FolderPermissionLevel.PublishingEditor:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.PublishingEditor;
                            break;
                        case FolderPermissionLevel.Reviewer:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.Reviewer;
                            break;
                        case FolderPermissionLevel.FreeBusyTimeAndSubjectAndLocation:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation;
                            break;
                        case FolderPermissionLevel.FreeBusyTimeOnly:
                            editor.permissionLevelCombo.Text = PermissionLevelNames.FreeBusyTimeOnly;
                            break;
                        case FolderPermissionLevel.Custom:
                            // Each read and delete radio is set from an equality test, so only the
                            // radio matching the permission's value ends up checked.
                            editor.readNoneRadio.Checked = permission.ReadItems == FolderPermissionReadAccess.None;
                            editor.readTimeOnlyRadio.Checked = permission.ReadItems == FolderPermissionReadAccess.TimeOnly;
                            editor.readTimeSubjectLocationRadio.Checked = permission.ReadItems == FolderPermissionReadAccess.TimeAndSubjectAndLocation;
                            editor.readFullDetailsRadio.Checked = permission.ReadItems == FolderPermissionReadAccess.FullDetails;
                            editor.deleteNoneRadio.Checked = permission.DeleteItems == PermissionScope.None;
                            editor.deleteOwnRadio.Checked = permission.DeleteItems == PermissionScope.Owned;
                            editor.deleteAllRadio.Checked = permission.DeleteItems == PermissionScope.All;
                            editor.createItemsCheckBox.Checked = permission.CanCreateItems;
                            editor.createSubfoldersCheckBox.Checked = permission.CanCreateSubFolders;
                            // Edit scope uses two boxes. Owned checks only the first box, All
                            // checks only the second, and None leaves both clear.
                            editor.editOwnCheckBox.Checked = permission.EditItems == PermissionScope.Owned;
                            editor.editAllCheckBox.Checked = permission.EditItems == PermissionScope.All;
                            editor.folderOwnerCheckBox.Checked = permission.IsFolderOwner;
                            editor.folderContactCheckBox.Checked = permission.IsFolderContact;
                            editor.folderVisibleCheckBox.Checked = permission.IsFolderVisible;
                            // Called only after every control has been set, so it works on the
                            // permission's complete state rather than a partial one.
                            editor.SelectMatchingLevel();
                            break;
                    }
                }
                else if (mailboxes != null && delegates != null && mailboxes.Count == 1 && delegates.Count == 1)
                {
                    // This is reached only when no permission was passed in and there is exactly
                    // one mailbox and one delegate entry. The existing calendar permission of that
                    // pair is used to fill the custom controls. With any other count, or a null
                    // result, the dialog opens with its defaults. Unlike the custom case above,
                    // the combo text is not set here.
                    var current = DelegateFolderHelper.GetFolderPermission(mailboxes[0], delegates[0], WellKnownFolderName.Calendar);
                    if (current != null)
                    {
                        // Uses the same control mapping as the custom case above, here applied to
                        // the pair's current calendar permission.
                        editor.readNoneRadio.Checked = current.ReadItems == FolderPermissionReadAccess.None;
                        editor.readTimeOnlyRadio.Checked = current.ReadItems == FolderPermissionReadAccess.TimeOnly;
                        editor.readTimeSubjectLocationRadio.Checked = current.ReadItems == FolderPermissionReadAccess.TimeAndSubjectAndLocation;
                        editor.readFullDetailsRadio.Checked = current.ReadItems == FolderPermissionReadAccess.FullDetails;
                        editor.deleteNoneRadio.Checked = current.DeleteItems == PermissionScope.None;
                        editor.deleteOwnRadio.Checked = current.DeleteItems == PermissionScope.Owned;
                        editor.deleteAllRadio.Checked = current.DeleteItems == PermissionScope.All;
                        editor.createItemsCheckBox.Checked = current.CanCreateItems;
                        editor.createSubfoldersCheckBox.Checked = current.CanCreateSubFolders;
                        editor.editOwnCheckBox.Checked = current.EditItems == PermissionScope.Owned;
                        editor.editAllCheckBox.Checked = current.EditItems == PermissionScope.All;
                        editor.folderOwnerCheckBox.Checked = current.IsFolderOwner;
                        editor.folderContactCheckBox.Checked = current.IsFolderContact;
                        editor.folderVisibleCheckBox.Checked = current.IsFolderVisible;
                        editor.SelectMatchingLevel();
                    }
                }
                // ShowDialog blocks until the form closes. Any result other than OK, including
                // closing the window, is handled as a cancel.
                if (editor.ShowDialog(parent) != DialogResult.OK)
                {
                    editor.Dispose();
                    return null;
                }
                // The selected level is found by exact string comparison against the
                // PermissionLevelNames constants, so the combo's text must equal one of them to be
                // recognised.
                var level = editor.permissionLevelCombo.Text;
                if (level == PermissionLevelNames.Author)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.Author;
                }
                else if (level == PermissionLevelNames.Contributor)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.Contributor;
                }
                else if (level == PermissionLevelNames.Editor)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.Editor;
                }
                else if (level == PermissionLevelNames.NoneditingAuthor)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.NoneditingAuthor;
                }
                else if (level == PermissionLevelNames.Owner)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.Owner;
                }
                else if (level == PermissionLevelNames.PublishingAuthor)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.PublishingAuthor;
                }
                else if (level == PermissionLevelNames.PublishingEditor)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.PublishingEditor;
                }
                else if (level == PermissionLevelNames.Reviewer)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.Reviewer;
                }
                else if (level == PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.FreeBusyTimeAndSubjectAndLocation;
                }
                else if (level == PermissionLevelNames.FreeBusyTimeOnly)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.FreeBusyTimeOnly;
                }
                else if (level == PermissionLevelNames.None)
                {
                    newPermission.PermissionLevel = FolderPermissionLevel.None;
                }
                else if (level == PermissionLevelNames.Custom)
                {
                    // Only the Custom level copies the individual controls. For the named levels
                    // above, only PermissionLevel is set and the detail controls are ignored.
                    newPermission.CanCreateItems = editor.createItemsCheckBox.Checked;
                    newPermission.CanCreateSubFolders = editor.createSubfoldersCheckBox.Checked;
                    // Checked from widest to narrowest scope. If no delete radio is checked,
                    // DeleteItems keeps its default.
                    if (editor.deleteAllRadio.Checked)
                    {
                        newPermission.DeleteItems = PermissionScope.All;
                    }
                    else if (editor.deleteOwnRadio.Checked)
                    {
                        newPermission.DeleteItems = PermissionScope.Owned;
                    }
                    else if (editor.deleteNoneRadio.Checked)
                    {
                        newPermission.DeleteItems = PermissionScope.None;
                    }
                    // The two boxes are not exclusive. When both are ticked, the second assignment
                    // wins and the scope becomes All; with neither ticked, EditItems is left at
                    // its default.
                    if (editor.editOwnCheckBox.Checked)
                    {
                        newPermission.EditItems = PermissionScope.Owned;
                    }
                    if (editor.editAllCheckBox.Checked)
                    {
                        newPermission.EditItems = PermissionScope.All;
                    }
                    newPermission.IsFolderContact = editor.folderContactCheckBox.Checked;
                    newPermission.IsFolderOwner = editor.folderOwnerCheckBox.Checked;
                    newPermission.IsFolderVisible = editor.folderVisibleCheckBox.Checked;
                    // Follows the same first-match pattern as the delete radios. If no read radio
                    // is checked, ReadItems keeps its default.
                    if (editor.readNoneRadio.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.None;
                    }
                    else if (editor.readTimeOnlyRadio.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.TimeOnly;
                    }
                    else if (editor.readTimeSubjectLocationRadio.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.TimeAndSubjectAndLocation;
                    }
                    else if (editor.readFullDetailsRadio.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.FullDetails;
                    }
                }
                // The form is disposed on the OK path only after all of its control values have
                // been read into the new permission.
                editor.Dispose();
                return newPermission;
            }
            catch (Exception exc)
            {
                // Any exception from loading, validation, the calendar lookup or the dialog ends
                // up here. The message is built from a resource format string filled with the
                // exception's source, message and stack trace, and the short message serves as the
                // second argument.
                ErrorLogger.ShowErrorMessage(string.Format(ResourceLookup.GetString(5969), exc.Source, exc.Message, exc.StackTrace), exc.Message, ErrorLogger.OkButtons);
                return null;
            }
        }
    }
}
