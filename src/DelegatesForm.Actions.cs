/*
 * Handles the delegates window's buttons: browsing for more mailboxes, copying checked delegates
 * to the other listed mailboxes, removing them, and applying the meeting-request scope through a
 * background worker. The mailbox list lives in groupBoxMailboxes.Tag and is shared by every
 * handler. Each edit goes through DelegateFolderHelper and then ReloadLists, which empties the
 * list view and loads it again from that list. Failed Exchange calls do not stop a pass; they land
 * in ErrorLogger's list and log file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    internal sealed partial class DelegatesForm : Form
    {
        /// <summary>
        /// Lists the mailboxes' delegates and reads their meeting-request choice, as after each
        /// edit.
        /// </summary>
        private void DelegatesForm_Load(object sender, EventArgs e)
        {
            LoadDelegates((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
            ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
        }

        private void DelegatesForm_Closed(object sender, EventArgs e)
        {
            ClearLists();
        }

        /// <summary>
        /// Toepassen: the apply pass hands the chosen meeting-request scope to each mailbox; the
        /// check pass then reads it back, shows the errors and gives the window back.
        /// </summary>
        private void OnApplyClick(object sender, EventArgs e)
        {
            try
            {
                this.SetFormHeight(470);
                groupBoxMailboxes.Enabled = false;
                buttonClose.Enabled = false;
                applyButton.Visible = false;
                groupBoxProgress.Visible = true;

                backgroundWorker.RunWorkerAsync(ResourceLookup.GetString(4632));
                // The handler waits here for the worker, pumping window messages so the form keeps
                // repainting. The scope is read back only after the worker has finished.
                while (backgroundWorker.IsBusy)
                {
                    Application.DoEvents();
                }

                ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is logged, and the handler returns without
                // rethrowing.
                ErrorLogger.Log(ex.Message, ex.StackTrace, DateTime.Now);
            }
        }

        /// <summary>
        /// Browse: picks more mailboxes from the directory, whose delegates the window then lists.
        /// </summary>
        private void OnBrowseClick(object sender, EventArgs e)
        {
            List<DelegateFolderHelper> picked = DelegatePicker.SelectDelegates(this, Resources.strSelectMailboxes, null, true, true, false);
            if ((picked == null) || (picked.Count == 0))
            {
                return;
            }
            List<DelegateFolderHelper> mailboxes = (List<DelegateFolderHelper>)groupBoxMailboxes.Tag;
            // Picked entries whose address is already listed, ignoring case, are skipped, so this
            // handler does not list a mailbox twice.
            mailboxes.AddRange(picked.Where(entry => !mailboxes.Any(mailbox => string.Equals(mailbox.EmailAddress, entry.EmailAddress, StringComparison.OrdinalIgnoreCase))));
            // A single mailbox titles the group with its name; more than one shows the shared
            // caption.
            groupBoxMailboxes.Text = (mailboxes.Count == 1) ? mailboxes[0].DisplayName : Resources.strMultipleMailboxes;
            ReloadLists();
        }

        /// <summary>
        /// Add: gives each checked delegate, as it is, to every other listed mailbox that lacks it.
        /// </summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            List<DelegateFolderHelper> mailboxes = (List<DelegateFolderHelper>)groupBoxMailboxes.Tag;
            foreach (ListViewItem item in CheckedDelegates())
            {
                // The delegate record is read from the mailbox whose group the row sits in. A row
                // that gives no record is skipped.
                DelegateUserResponse response = DelegateFolderHelper.GetDelegate((DelegateFolderHelper)item.Group.Tag, (DelegateFolderHelper)item.Tag);
                if (response == null)
                {
                    continue;
                }
                // EWS adds no delegate with a Custom level: as the permissions dialog does, such a
                // folder gets the delegate's permission entry after the add.
                Dictionary<WellKnownFolderName, FolderPermission> customPermissions = TakeCustomLevels(response.DelegateUser.Permissions)
                    .ToDictionary(folder => folder, folder => DelegateFolderHelper.GetFolderPermission((DelegateFolderHelper)item.Group.Tag, (DelegateFolderHelper)item.Tag, folder));
                // TakeCustomLevels, in the statement above, has already set the record's Custom
                // levels to None, so this same DelegateUser is saved with those levels.
                // ToDictionary read the source folders' entries once, before any target is
                // touched. Targets are the other listed mailboxes, compared by reference, that
                // give no delegate record for the item.
                foreach (DelegateFolderHelper mailbox in mailboxes.Where(mailbox => mailbox != item.Group.Tag && DelegateFolderHelper.GetDelegate(mailbox, (DelegateFolderHelper)item.Tag) == null))
                {
                    // Folder entries are copied only when the add succeeded; a failed add leaves
                    // that mailbox without them.
                    if (DelegateFolderHelper.SaveDelegates(mailbox, new List<DelegateUser> { response.DelegateUser }, true, null))
                    {
                        foreach (KeyValuePair<WellKnownFolderName, FolderPermission> custom in customPermissions)
                        {
                            DelegateFolderHelper.UpdateFolderPermissions(mailbox, custom.Key, new Collection<FolderPermission> { custom.Value });
                        }
                    }
                }
            }
            ReloadLists();
        }

        /// <summary>
        /// Sets each Custom level to None and gives the folders that had one.
        /// </summary>
        private static List<WellKnownFolderName> TakeCustomLevels(DelegatePermissions levels)
        {
            // The passed levels are changed in place, so the caller's DelegateUser loses its
            // Custom levels too. Example: Calendar Custom and Inbox Editor become Calendar None
            // and Inbox Editor, and the result is [Calendar]. With no Custom level the list is
            // empty.
            List<WellKnownFolderName> folders = new List<WellKnownFolderName>();
            if (levels.CalendarFolderPermissionLevel == DelegateFolderPermissionLevel.Custom)
            {
                levels.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                folders.Add(WellKnownFolderName.Calendar);
            }
            if (levels.TasksFolderPermissionLevel == DelegateFolderPermissionLevel.Custom)
            {
                levels.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                folders.Add(WellKnownFolderName.Tasks);
            }
            if (levels.InboxFolderPermissionLevel == DelegateFolderPermissionLevel.Custom)
            {
                levels.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                folders.Add(WellKnownFolderName.Inbox);
            }
            if (levels.ContactsFolderPermissionLevel == DelegateFolderPermissionLevel.Custom)
            {
                levels.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                folders.Add(WellKnownFolderName.Contacts);
            }
            if (levels.NotesFolderPermissionLevel == DelegateFolderPermissionLevel.Custom)
            {
                levels.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                folders.Add(WellKnownFolderName.Notes);
            }
            if (levels.JournalFolderPermissionLevel == DelegateFolderPermissionLevel.Custom)
            {
                levels.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                folders.Add(WellKnownFolderName.Journal);
            }
            return folders;
        }

        /// <summary>
        /// Remove: takes the checked delegates away from their mailboxes.
        /// </summary>
        private void OnRemoveClick(object sender, EventArgs e)
        {
            // Rows are grouped by the mailbox their list group carries, so each mailbox gets one
            // RemoveDelegates call for all its checked delegates. The result is not checked here,
            // and failures stay in the error list.
            foreach (IGrouping<DelegateFolderHelper, ListViewItem> mailbox in CheckedDelegates().GroupBy(item => (DelegateFolderHelper)item.Group.Tag))
            {
                DelegateFolderHelper.RemoveDelegates(mailbox.Key, mailbox.Select(item => (DelegateFolderHelper)item.Tag).ToList());
            }
            ReloadLists();
        }

        /// <summary>
        /// The checked rows that are delegates, not Default entries.
        /// </summary>
        private List<ListViewItem> CheckedDelegates()
        {
            // Add and Remove work only on these rows, so Default or Anonymous rows are never sent
            // to the delegate calls.
            return delegateList.CheckedItems.Cast<ListViewItem>().Where(item => !((DelegateFolderHelper)item.Tag).IsStandardUser).ToList();
        }

        private void ReloadLists()
        {
            // Clearing first empties both rows and groups before the mailboxes are loaded and read
            // again.
            ClearLists();
            LoadDelegates((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
            ReadMeetingRequestChoice((List<DelegateFolderHelper>)groupBoxMailboxes.Tag);
        }

        private void SetFormHeight(int height)
        {
            FormCalls.SetHeight(this, height);
        }

        private void ClearLists()
        {
            // Both the rows and their groups are emptied; Add and Remove read a row's mailbox from
            // its group's Tag.
            delegateList.Items.Clear();
            delegateList.Groups.Clear();
        }
    }
}
