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
        /// Shows the permission editor and returns the permission it builds. It returns null if the
        /// licence check fails, if the dialog is not closed with OK, or if any exception is thrown,
        /// so callers cannot tell these cases apart. No user is set on the returned permission.
        /// </summary>
        internal static FolderPermission EditFolderPermission(
            IWin32Window parent,
            List<DelegateFolderHelper> foundFolders,
            List<DelegateFolderHelper> matchingFolders,
            FolderPermission permission)
        {
            try
            {
                // If no stored request loads, the default code is saved first, so validation
                // always runs against a persisted request.
                var request = new DelegateSearchRequest(Phase.Third, RequestDefaults.Key);
                if (!request.Load())
                {
                    request.Code = RequestDefaults.Code;
                    request.Save();
                }
                // Failing validation returns before the dialog is created, so nothing is shown.
                if (!ErrorLogger.Validate(request))
                {
                    return null;
                }
                // A fresh permission is built rather than the passed one being changed, so the
                // caller's permission stays as it was, even after OK.
                var newPermission = new FolderPermission();
                var editor = new OptionsForm();
                if (permission != null)
                {
                    switch (permission.PermissionLevel)
                    {
                        case FolderPermissionLevel.Author:
                            editor.comboEncoding.Text = PermissionLevelNames.Author;
                            break;
                        case FolderPermissionLevel.Contributor:
                            editor.comboEncoding.Text = PermissionLevelNames.Contributor;
                            break;
                        case FolderPermissionLevel.Editor:
                            editor.comboEncoding.Text = PermissionLevelNames.Editor;
                            break;
                        case FolderPermissionLevel.None:
                            editor.comboEncoding.Text = PermissionLevelNames.None;
                            break;
                        case FolderPermissionLevel.NoneditingAuthor:
                            editor.comboEncoding.Text = PermissionLevelNames.NoneditingAuthor;
                            break;
                        case FolderPermissionLevel.Owner:
                            editor.comboEncoding.Text = PermissionLevelNames.Owner;
                            break;
                        case FolderPermissionLevel.PublishingAuthor:
                            editor.comboEncoding.Text = PermissionLevelNames.PublishingAuthor;
                            break;
                        case FolderPermissionLevel.PublishingEditor:
                            editor.comboEncoding.Text = PermissionLevelNames.PublishingEditor;
                            break;
                        case FolderPermissionLevel.Reviewer:
                            editor.comboEncoding.Text = PermissionLevelNames.Reviewer;
                            break;
                        case FolderPermissionLevel.FreeBusyTimeAndSubjectAndLocation:
                            editor.comboEncoding.Text = PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation;
                            break;
                        case FolderPermissionLevel.FreeBusyTimeOnly:
                            editor.comboEncoding.Text = PermissionLevelNames.FreeBusyTimeOnly;
                            break;
                        // Only the custom level fills the individual radios and checkboxes. Every
                        // other level sets just the combo text, and levels not listed leave the
                        // combo at its form default.
                        case FolderPermissionLevel.Custom:
                            // ReadItems holds one value, so at most one of these four radios ends
                            // up checked. The others are explicitly unchecked.
                            editor.radioOptionC.Checked = permission.ReadItems == FolderPermissionReadAccess.None;
                            editor.radioOptionG.Checked = permission.ReadItems == FolderPermissionReadAccess.TimeOnly;
                            editor.radioLeft.Checked = permission.ReadItems == FolderPermissionReadAccess.TimeAndSubjectAndLocation;
                            editor.radioOptionA.Checked = permission.ReadItems == FolderPermissionReadAccess.FullDetails;
                            editor.radioOptionD.Checked = permission.DeleteItems == PermissionScope.None;
                            editor.radioLarge.Checked = permission.DeleteItems == PermissionScope.Owned;
                            editor.radioMedium.Checked = permission.DeleteItems == PermissionScope.All;
                            editor.checkConfirmExit.Checked = permission.CanCreateItems;
                            editor.checkBackup.Checked = permission.CanCreateSubFolders;
                            editor.checkOptionF.Checked = permission.EditItems == PermissionScope.Owned;
                            editor.checkOptionFour.Checked = permission.EditItems == PermissionScope.All;
                            editor.checkIncludeHidden.Checked = permission.IsFolderOwner;
                            editor.checkAutoSave.Checked = permission.IsFolderContact;
                            editor.checkOptionA.Checked = permission.IsFolderVisible;
                            editor.RefreshSelection();
                            break;
                    }
                }
                else if (foundFolders != null && matchingFolders != null && foundFolders.Count == 1 && matchingFolders.Count == 1)
                {
                    // This is reached only when no permission was passed in and there is exactly
                    // one found and one matching folder. The existing calendar permission of that
                    // pair is used to fill the custom controls. With any other count, or a null
                    // result, the dialog opens with its defaults. Unlike the custom case above,
                    // the combo text is not set here.
                    var current = DelegateFolderHelper.GetFolderPermission(foundFolders[0], matchingFolders[0], WellKnownFolderName.Calendar);
                    if (current != null)
                    {
                        editor.radioOptionC.Checked = current.ReadItems == FolderPermissionReadAccess.None;
                        editor.radioOptionG.Checked = current.ReadItems == FolderPermissionReadAccess.TimeOnly;
                        editor.radioLeft.Checked = current.ReadItems == FolderPermissionReadAccess.TimeAndSubjectAndLocation;
                        editor.radioOptionA.Checked = current.ReadItems == FolderPermissionReadAccess.FullDetails;
                        editor.radioOptionD.Checked = current.DeleteItems == PermissionScope.None;
                        editor.radioLarge.Checked = current.DeleteItems == PermissionScope.Owned;
                        editor.radioMedium.Checked = current.DeleteItems == PermissionScope.All;
                        editor.checkConfirmExit.Checked = current.CanCreateItems;
                        editor.checkBackup.Checked = current.CanCreateSubFolders;
                        editor.checkOptionF.Checked = current.EditItems == PermissionScope.Owned;
                        editor.checkOptionFour.Checked = current.EditItems == PermissionScope.All;
                        editor.checkIncludeHidden.Checked = current.IsFolderOwner;
                        editor.checkAutoSave.Checked = current.IsFolderContact;
                        editor.checkOptionA.Checked = current.IsFolderVisible;
                        editor.RefreshSelection();
                    }
                }
                // Cancel, or any result other than OK, discards all edits.
                if (editor.ShowDialog(parent) != DialogResult.OK)
                {
                    editor.Dispose();
                    return null;
                }
                // The combo text is matched back to a level by its display name. If the text
                // matches none of these names, the permission is returned exactly as it was
                // constructed.
                var level = editor.comboEncoding.Text;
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
                    newPermission.CanCreateItems = editor.checkConfirmExit.Checked;
                    newPermission.CanCreateSubFolders = editor.checkBackup.Checked;
                    // The delete radios are tested in the order All, Owned, None. If none is
                    // checked, DeleteItems keeps its constructed value.
                    if (editor.radioMedium.Checked)
                    {
                        newPermission.DeleteItems = PermissionScope.All;
                    }
                    else if (editor.radioLarge.Checked)
                    {
                        newPermission.DeleteItems = PermissionScope.Owned;
                    }
                    else if (editor.radioOptionD.Checked)
                    {
                        newPermission.DeleteItems = PermissionScope.None;
                    }
                    // These are two independent checkboxes. If both are checked, All wins because
                    // it is assigned last. If neither is checked, EditItems keeps its constructed
                    // value.
                    if (editor.checkOptionF.Checked)
                    {
                        newPermission.EditItems = PermissionScope.Owned;
                    }
                    if (editor.checkOptionFour.Checked)
                    {
                        newPermission.EditItems = PermissionScope.All;
                    }
                    newPermission.IsFolderContact = editor.checkAutoSave.Checked;
                    newPermission.IsFolderOwner = editor.checkIncludeHidden.Checked;
                    newPermission.IsFolderVisible = editor.checkOptionA.Checked;
                    // The first checked read radio wins. If none is checked, ReadItems keeps its
                    // constructed value.
                    if (editor.radioOptionC.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.None;
                    }
                    else if (editor.radioOptionG.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.TimeOnly;
                    }
                    else if (editor.radioLeft.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.TimeAndSubjectAndLocation;
                    }
                    else if (editor.radioOptionA.Checked)
                    {
                        newPermission.ReadItems = FolderPermissionReadAccess.FullDetails;
                    }
                }
                editor.Dispose();
                return newPermission;
            }
            catch (Exception exc)
            {
                // Every exception is reported to the user here and turned into a null result.
                // Nothing is rethrown.
                ErrorLogger.ShowErrorMessage(string.Format(ResourceLookup.GetString(5969), exc.Source, exc.Message, exc.StackTrace), exc.Message, ErrorLogger.OkButtons);
                return null;
            }
        }
    }
}
