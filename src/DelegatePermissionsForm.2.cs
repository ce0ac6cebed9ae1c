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
        /// Returns true only when the dialog closes with OK. It returns false, without showing the
        /// dialog, when the request check fails, and it also returns false after any exception,
        /// which is logged.
        /// </summary>
        internal static bool ShowDelegateEditor(DelegateFolderHelper mailbox, DelegateFolderHelper delegateItem) {
            bool result;
            try {
                delegateEmail = delegateItem.DisplayName;
                DelegateSearchRequest request = new DelegateSearchRequest(Phase.Third, SingletonHolder028.Get());
                bool isStandardUser = delegateItem.IsStandardUser;
                // When nothing is stored yet, a value is seeded and saved first, so the check
                // below always has a value to evaluate.
                if (!request.Load()) {
                    request.Value = SingletonHolder662.Get();
                    request.Save();
                }
                if (!ErrorLogger.Evaluate(request)) {
                    return false;
                }

                bool accepted = false;
                DelegatePermissionsForm form = new DelegatePermissionsForm();
                DelegateUser user = null;
                form.Text = string.Concat(Resources.strDelegatesOf, mailbox.DisplayName);
                if (isStandardUser) {
                    // Only the Default user has the confirm checkbox disabled; Anonymous leaves it
                    // as it is in the designer.
                    if (delegateItem.StandardUser == StandardUser.Default) {
                        form.folderGroupBox2.Text = StatusMessages.DefaultDelegate();
                        user = new DelegateUser(StandardUser.Default);
                        form.confirmCheckBox.Enabled = false;
                    } else {
                        form.folderGroupBox2.Text = Resources.strAnonymous;
                        user = new DelegateUser(StandardUser.Anonymous);
                    }
                } else {
                    form.folderGroupBox2.Text = delegateItem.DisplayName;
                    // If the server has no delegate record, a new DelegateUser is built from the
                    // SMTP address, so the fields read below come from its initial values rather
                    // than from null.
                    DelegateUserResponse response = DelegateFolderHelper.GetDelegate(mailbox, delegateItem);
                    if (response == null || response.DelegateUser == null) {
                        user = new DelegateUser(delegateItem.EmailAddress);
                    } else {
                        user = response.DelegateUser;
                    }
                }
                form.folderGroupBox2.Text = string.Concat(form.folderGroupBox2.Text, Resources.strPermissionsSuffix);
                form.delegateUser = user;
                // Keeps the starting meeting-copies value apart from the checkbox, which the user
                // can change.
                form.initialized = user.ReceiveCopiesOfMeetingMessages;
                form.delegateCheckBox2.Checked = user.ReceiveCopiesOfMeetingMessages;
                form.delegateCheckBox.Checked = user.ViewPrivateItems;

                // Default and Anonymous are not delegates, so their levels come from each folder's
                // permission list rather than DelegateUser.Permissions. An entry whose UserId has
                // no StandardUser shows the fallback text.
                if (isStandardUser) {
                    FolderPermission calendarPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                    StandardUser? calendarUser = calendarPermission.UserId.StandardUser;
                    form.calendarAccessCombo.Text = calendarUser.HasValue ? GetPermissionLevelName(calendarPermission.PermissionLevel) : string.Empty;
                    form.calendarAccessCombo.Tag = calendarPermission;
                } else {
                    switch (user.Permissions.CalendarFolderPermissionLevel) {
                        // A delegate with no calendar access but with free/busy read rights
                        // (TimeOnly or TimeAndSubjectAndLocation) gets the same label as Custom,
                        // and the folder permission is kept in Tag.
                        case DelegateFolderPermissionLevel.None:
                            FolderPermission freeBusyPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                            if (freeBusyPermission.ReadItems == FolderPermissionReadAccess.TimeAndSubjectAndLocation || freeBusyPermission.ReadItems == FolderPermissionReadAccess.TimeOnly) {
                                form.calendarAccessCombo.Text = Resources.Custom;
                            } else {
                                form.calendarAccessCombo.Text = Resources.None;
                            }
                            form.calendarAccessCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                            break;
                        case DelegateFolderPermissionLevel.Reviewer:
                            form.calendarAccessCombo.Text = Resources.Reviewer;
                            break;
                        case DelegateFolderPermissionLevel.Author:
                            form.calendarAccessCombo.Text = Resources.Author;
                            break;
                        case DelegateFolderPermissionLevel.Editor:
                            form.calendarAccessCombo.Text = Resources.Editor;
                            break;
                        case DelegateFolderPermissionLevel.Custom:
                            form.calendarAccessCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Calendar);
                            form.calendarAccessCombo.Text = Resources.Custom;
                            break;
                        default:
                            form.calendarAccessCombo.Text = string.Empty;
                            break;
                    }
                }

                if (isStandardUser) {
                    FolderPermission contactsPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Contacts);
                    StandardUser? contactsUser = contactsPermission.UserId.StandardUser;
                    form.contactsAccessCombo.Text = contactsUser.HasValue ? GetPermissionLevelName(contactsPermission.PermissionLevel) : string.Empty;
                    form.contactsAccessCombo.Tag = contactsPermission;
                } else {
                    // For delegates, Tag holds a folder permission only at the Custom level; other
                    // levels leave Tag unchanged.
                    form.contactsAccessCombo.Text = GetPermissionLevelName(user.Permissions.ContactsFolderPermissionLevel);
                    if (user.Permissions.ContactsFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.contactsAccessCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Contacts);
                    }
                }

                if (isStandardUser) {
                    FolderPermission inboxPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Inbox);
                    StandardUser? inboxUser = inboxPermission.UserId.StandardUser;
                    // The Inbox level is shown in calendarFolderBox.
                    form.calendarFolderBox.Text = inboxUser.HasValue ? GetPermissionLevelName(inboxPermission.PermissionLevel) : string.Empty;
                    form.calendarFolderBox.Tag = inboxPermission;
                } else {
                    form.calendarFolderBox.Text = GetPermissionLevelName(user.Permissions.InboxFolderPermissionLevel);
                    if (user.Permissions.InboxFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.calendarFolderBox.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Inbox);
                    }
                }

                if (isStandardUser) {
                    FolderPermission journalPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Journal);
                    StandardUser? journalUser = journalPermission.UserId.StandardUser;
                    // The Journal level is shown in inboxAccessCombo.
                    form.inboxAccessCombo.Text = journalUser.HasValue ? GetPermissionLevelName(journalPermission.PermissionLevel) : string.Empty;
                    form.inboxAccessCombo.Tag = journalPermission;
                } else {
                    form.inboxAccessCombo.Text = GetPermissionLevelName(user.Permissions.JournalFolderPermissionLevel);
                    if (user.Permissions.JournalFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.inboxAccessCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Journal);
                    }
                }

                if (isStandardUser) {
                    FolderPermission notesPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Notes);
                    StandardUser? notesUser = notesPermission.UserId.StandardUser;
                    // The Notes level is shown in contactsFolderBox.
                    form.contactsFolderBox.Text = notesUser.HasValue ? GetPermissionLevelName(notesPermission.PermissionLevel) : string.Empty;
                    form.contactsFolderBox.Tag = notesPermission;
                } else {
                    form.contactsFolderBox.Text = GetPermissionLevelName(user.Permissions.NotesFolderPermissionLevel);
                    if (user.Permissions.NotesFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.contactsFolderBox.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Notes);
                    }
                }

                if (isStandardUser) {
                    FolderPermission tasksPermission = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Tasks);
                    StandardUser? tasksUser = tasksPermission.UserId.StandardUser;
                    // The Tasks level is shown in deletedAccessCombo.
                    form.deletedAccessCombo.Text = tasksUser.HasValue ? GetPermissionLevelName(tasksPermission.PermissionLevel) : string.Empty;
                    form.deletedAccessCombo.Tag = tasksPermission;
                } else {
                    form.deletedAccessCombo.Text = GetPermissionLevelName(user.Permissions.TasksFolderPermissionLevel);
                    if (user.Permissions.TasksFolderPermissionLevel == DelegateFolderPermissionLevel.Custom) {
                        form.deletedAccessCombo.Tag = DelegateFolderHelper.GetFolderPermission(mailbox, delegateItem, WellKnownFolderName.Tasks);
                    }
                }

                // The form works on a mailbox-to-delegates map even for a single edit. Here it
                // holds one mailbox mapped to a list with just this delegate.
                Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> mailboxes = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
                mailboxes.Add(mailbox, new List<DelegateFolderHelper>());
                mailboxes[mailbox].Add(delegateItem);
                form.delegatesByMailbox = mailboxes;
                form.originalMailboxes.Add(mailbox);
                form.delegateFolderItems.Add(delegateItem);
                // Called only after every combo, tag and collection is filled, so it sees the
                // loaded levels.
                form.UpdateFolderState();
                if (form.ShowDialog() == DialogResult.OK) {
                    accepted = true;
                }
                form.Dispose();
                result = accepted;
            } catch (Exception e) {
                // This catches failures from server lookups and from the dialog itself. The
                // message, stack trace and source are written to the log.
                ErrorLogger.Log(string.Format(ResourceLookup.GetString(7151), e.Message, e.StackTrace, e.Source), e.StackTrace, DateTimeCalls.Now());
                result = false;
            }
            return result;
        }
    }
}
