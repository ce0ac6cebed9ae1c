/*
 * Opens a modal editor for one delegate's permissions on a mailbox and reports whether the user
 * accepted it. It first loads or creates a stored request value and stops unless
 * ErrorLogger.Evaluate passes it. It then fills the form's title, group box, checkboxes and six
 * folder level combos. Default and Anonymous read each folder's FolderPermission directly, while a
 * named delegate reads its levels from its DelegateUser and fetches a FolderPermission only where
 * a level is Custom, or for a calendar set to None. Before the form is shown, it also receives a
 * one-entry mailbox-to-delegates map and its edited lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;
using System.Diagnostics;
using LogicNP.EZShellExtensions;

namespace Singletons {
    internal sealed partial class DelegatePermissionsForm : Form {
        /// <summary>
        /// Returns true only when the dialog closes with OK. A failed evaluation returns false
        /// early, and any exception is logged and also yields false.
        /// </summary>
        internal static bool ShowDelegateEditor(DelegateFolderHelper mailbox, DelegateFolderHelper delegateItem) {
            bool result;
            try {
                // delegateName is a static field, so it holds the name of the most recently opened
                // delegate across calls.
                delegateName = delegateItem.DisplayName;
                DelegateSearchRequest request = new DelegateSearchRequest(Phase.Third, SingletonHolder028.Get());
                bool isStandardUser = delegateItem.IsStandardUser;
                // When Load finds nothing stored, a value from SingletonHolder662 is assigned and
                // saved, so later calls find it through Load.
                if (!request.Load()) {
                    request.Value = SingletonHolder662.Get();
                    request.Save();
                }
                // The form is never built when this evaluation fails.
                if (!ErrorLogger.Evaluate(request)) {
                    return false;
                }

                bool accepted = false;
                DelegatePermissionsForm form = new DelegatePermissionsForm();
                DelegateUser user = null;
                // The title is the strDelegatesOf resource followed by the mailbox display name.
                form.Text = string.Concat(Resources.strDelegatesOf, mailbox.DisplayName);
                // Standard users get a fresh DelegateUser built from the StandardUser value rather
                // than one fetched from the mailbox.
                if (isStandardUser) {
                    // Only the Default user has the summary checkbox disabled; Anonymous leaves it
                    // as it is in the designer.
                    if (delegateItem.StandardUser == StandardUser.Default) {
                        form.permissionsGroupBox.Text = StatusMessages.DefaultDelegate();
                        user = new DelegateUser(StandardUser.Default);
                        form.summaryCheckBox.Enabled = false;
                    } else {
                        form.permissionsGroupBox.Text = Resources.strAnonymous;
                        user = new DelegateUser(StandardUser.Anonymous);
                    }
                } else {
                    form.permissionsGroupBox.Text = delegateItem.DisplayName;
                    DelegateUserResponse response = DelegateFolderHelper.GetDelegate(mailbox, delegateItem);
                    // A null response, or one without a DelegateUser, gives a new DelegateUser for
                    // the email address, so the form opens with that object's default flags and
                    // levels.
                    if (response == null || response.DelegateUser == null) {
                        user = new DelegateUser(delegateItem.EmailAddress);
                    } else {
                        user = response.DelegateUser;
                    }
                }
                // The suffix is appended after either branch, so every group box title ends with
                // strPermissionsSuffix.
                form.permissionsGroupBox.Text = string.Concat(form.permissionsGroupBox.Text, Resources.strPermissionsSuffix);
                form.delegateUser = user;
                // The starting meeting-copies flag is stored on the form apart from the checkbox,
                // whose value the user can change.
                form.initialMeetingCopies = user.ReceiveCopiesOfMeetingMessages;
                form.meetingCopiesCheckBox.Checked = user.ReceiveCopiesOfMeetingMessages;
                form.privateItemsCheckBox.Checked = user.ViewPrivateItems;

                // For standard users the level name is shown only when the permission's UserId
                // carries a StandardUser; otherwise the combo is blank. The FolderPermission
                // itself is kept in Tag, and the same pattern repeats for all six folders.
                if (isStandardUser) {
                    FolderPermission calendarPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                    StandardUser? calendarUser = calendarPermission.UserId.StandardUser;
                    form.calendarLevelCombo.Text = calendarUser.HasValue ? GetPermissionLevelName(calendarPermission.PermissionLevel) : string.Empty;
                    form.calendarLevelCombo.Tag = calendarPermission;
                } else {
                    // For a named delegate, the calendar combo text comes from the delegate's own
                    // permission set, not from the folder.
                    switch (user.Permissions.CalendarFolderPermissionLevel) {
                        case DelegateFolderPermissionLevel.None:
                            // A delegate level of None can still sit beside limited read access on
                            // the folder itself. If the calendar permission allows reading
                            // TimeOnly or TimeAndSubjectAndLocation, the combo shows Custom
                            // instead of None. Example: ReadItems = TimeOnly gives Custom.
                            FolderPermission freeBusyPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                            if (freeBusyPermission.ReadItems == FolderPermissionReadAccess.TimeAndSubjectAndLocation || freeBusyPermission.ReadItems == FolderPermissionReadAccess.TimeOnly) {
                                form.calendarLevelCombo.Text = Resources.Custom;
                            } else {
                                form.calendarLevelCombo.Text = Resources.None;
                            }
                            // In the None case Tag receives a second fetch of the calendar
                            // permission rather than the one just read.
                            form.calendarLevelCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                            break;
                        // Reviewer, Author and Editor only set the text and leave Tag as it was.
                        case DelegateFolderPermissionLevel.Reviewer:
                            form.calendarLevelCombo.Text = Resources.Reviewer;
                            break;
                        case DelegateFolderPermissionLevel.Author:
                            form.calendarLevelCombo.Text = Resources.Author;
                            break;
                        case DelegateFolderPermissionLevel.Editor:
                            form.calendarLevelCombo.Text = Resources.Editor;
                            break;
                        // Custom stores the folder's FolderPermission in Tag so its detailed
                        // settings travel with the combo.
                        case DelegateFolderPermissionLevel.Custom:
                            form.calendarLevelCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                            form.calendarLevelCombo.Text = Resources.Custom;
                            break;
                        // Any other level shows an empty combo.
                        default:
                            form.calendarLevelCombo.Text = string.Empty;
                            break;
                    }
                }

                if (isStandardUser) {
                    FolderPermission contactsPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Contacts);
                    StandardUser? contactsUser = contactsPermission.UserId.StandardUser;
                    form.contactsLevelCombo.Text = contactsUser.HasValue ? GetPermissionLevelName(contactsPermission.PermissionLevel) : string.Empty;
                    form.contactsLevelCombo.Tag = contactsPermission;
                } else {
                    // Non-calendar folders map the level through GetPermissionLevelName, and Tag
                    // is filled only for Custom, keeping the folder's detailed permission next to
                    // the name.
                    form.contactsLevelCombo.Text = GetPermissionLevelName(user.Permissions.ContactsFolderPermissionLevel);
                    if (user.Permissions.ContactsFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.contactsLevelCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Contacts);
                    }
                }

                if (isStandardUser) {
                    FolderPermission inboxPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Inbox);
                    StandardUser? inboxUser = inboxPermission.UserId.StandardUser;
                    // The Inbox level is shown in inboxLevelCombo.
                    form.inboxLevelCombo.Text = inboxUser.HasValue ? GetPermissionLevelName(inboxPermission.PermissionLevel) : string.Empty;
                    form.inboxLevelCombo.Tag = inboxPermission;
                } else {
                    form.inboxLevelCombo.Text = GetPermissionLevelName(user.Permissions.InboxFolderPermissionLevel);
                    if (user.Permissions.InboxFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.inboxLevelCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Inbox);
                    }
                }

                if (isStandardUser) {
                    FolderPermission journalPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Journal);
                    StandardUser? journalUser = journalPermission.UserId.StandardUser;
                    // The Journal level is shown in journalLevelCombo.
                    form.journalLevelCombo.Text = journalUser.HasValue ? GetPermissionLevelName(journalPermission.PermissionLevel) : string.Empty;
                    form.journalLevelCombo.Tag = journalPermission;
                } else {
                    form.journalLevelCombo.Text = GetPermissionLevelName(user.Permissions.JournalFolderPermissionLevel);
                    if (user.Permissions.JournalFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.journalLevelCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Journal);
                    }
                }

                if (isStandardUser) {
                    FolderPermission notesPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Notes);
                    StandardUser? notesUser = notesPermission.UserId.StandardUser;
                    // The Notes level is shown in notesLevelCombo.
                    form.notesLevelCombo.Text = notesUser.HasValue ? GetPermissionLevelName(notesPermission.PermissionLevel) : string.Empty;
                    form.notesLevelCombo.Tag = notesPermission;
                } else {
                    form.notesLevelCombo.Text = GetPermissionLevelName(user.Permissions.NotesFolderPermissionLevel);
                    if (user.Permissions.NotesFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.notesLevelCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Notes);
                    }
                }

                if (isStandardUser) {
                    FolderPermission tasksPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Tasks);
                    StandardUser? tasksUser = tasksPermission.UserId.StandardUser;
                    // The Tasks level is shown in tasksLevelCombo.
                    form.tasksLevelCombo.Text = tasksUser.HasValue ? GetPermissionLevelName(tasksPermission.PermissionLevel) : string.Empty;
                    form.tasksLevelCombo.Tag = tasksPermission;
                } else {
                    form.tasksLevelCombo.Text = GetPermissionLevelName(user.Permissions.TasksFolderPermissionLevel);
                    if (user.Permissions.TasksFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.tasksLevelCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Tasks);
                    }
                }

                // The form works on a map from mailbox to its delegates. Here it holds one mailbox
                // with one delegate.
                Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> mailboxes = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
                mailboxes.Add(mailbox, new List<DelegateFolderHelper>());
                mailboxes[mailbox].Add(delegateItem);
                form.delegatesByMailbox = mailboxes;
                // editedMailboxes and delegateItems each receive this single mailbox and delegate.
                form.editedMailboxes.Add(mailbox);
                form.delegateItems.Add(delegateItem);
                // This runs after all combos and checkboxes are filled, so the lock applies to the
                // loaded state.
                form.LockCheckBoxesOfReadOnlyItem();
                if (form.ShowDialog() == DialogResult.OK) {
                    accepted = true;
                }
                // The form is disposed after ShowDialog returns, since a modal form is not
                // disposed when it closes.
                form.Dispose();
                result = accepted;
            } catch (Exception e) {
                // The message, stack trace and source fill resource format 7151. The stack trace
                // and current time are also passed separately.
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(7151), e.Message, e.StackTrace, e.Source), e.StackTrace, DateTimeCalls.Now());
                result = false;
            }
            return result;
        }
    }
}
