/*
 * Exercises the delegate permissions dialog against the copied XML store. Each test opens the
 * dialog through the StoreTest helpers in adding, several-delegate or single-editor state, then
 * picks levels and ticks boxes as a user would, and clicks save. It then reads the store file back
 * from disk to check the permission entries, delegate attributes and messages that the save wrote.
 * The assertions therefore see only what reached the store, not the dialog's in-memory state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Exchange.WebServices.Data;
using Xunit;

namespace Singletons.Tests
{
    public class PermissionsDialogTests : StoreTest
    {
        /// <summary>
        /// Reads each list's Text rather than its selection, in Calendar-to-Journal row order, so a
        /// blanked list in adding state reads as an empty string.
        /// </summary>
        private static string[] Levels(Form form)
        {
            return LevelCombos.Select(combo => Field<ComboBox>(form, combo).Text).ToArray();
        }

        [Fact]
        public void SavingRunsWhileTheDialogIsDrawn()
        {
            // The 800 extra directory users are not yet delegates. Saving them makes the pass long
            // enough to overlap the drawing of the shown form.
            List<DelegateFolderHelper> users = AddUsers(800, false);
            // The count passed is the list's own length. Adding state blanks every list, so only
            // the calendar row gets a level.
            DelegatePermissionsForm form = OpenPermissions(new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> { { Mailbox(Anna), users } }, users.Count, true);
            form.Show();
            Choose(form, "calendarLevelCombo", Resources.Reviewer);
            Save(form);

            // The dialog must still be visible after Save returns, even though the long pass ran
            // while it was drawn.
            Assert.True(form.Visible);
            // 803 is the 800 added users on top of the delegates the sample mailbox already holds.
            Assert.Equal(803, MailboxXml(Anna).Elements("delegate").Count());
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void AddingGivesThePickedUsersTheChosenLevelsInEveryListedMailbox()
        {
            // The same found list is assigned to both mailboxes, so the save must write it into
            // each one.
            List<DelegateFolderHelper> picked = DelegateFolderHelper.FindEntries("Eva");
            Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> assignments = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>
            {
                { Mailbox(Anna), picked },
                { Mailbox(Pieter), picked }
            };
            DelegatePermissionsForm form = OpenPermissions(assignments, 2, true);
            // In adding state all six lists start blank, because OpenPermissions clears their
            // Text.
            Assert.Equal(new[] { "", "", "", "", "", "" }, Levels(form));

            Choose(form, "calendarLevelCombo", Resources.Editor);
            Field<CheckBox>(form, "meetingCopiesCheckBox").Checked = true;
            Choose(form, "tasksLevelCombo", Resources.Reviewer);
            Save(form);

            foreach (string mailbox in new[] { Anna, Pieter })
            {
                Assert.Equal("true", (string)DelegateXml(mailbox, Eva).Attribute("receiveCopiesOfMeetingMessages"));
                Assert.Equal("Editor", Level(mailbox, "Calendar", Eva));
                Assert.Equal("Reviewer", Level(mailbox, "Tasks", Eva));
                // Inbox was never set and reads None, whether the save wrote a None entry or no
                // entry at all.
                Assert.Equal("None", Level(mailbox, "Inbox", Eva));
            }
            Assert.Empty(ErrorLogger.Errors);
            // A successful save sets the dialog's own DialogResult to OK.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // A fresh main window over both mailboxes must list the new delegate by display name
            // in the group keyed by the second mailbox's address.
            Assert.Contains("Eva Smit", Field<ListView>(OpenMain(Anna, Pieter), "delegateList").Groups[Pieter].Items.Cast<ListViewItem>().Select(item => item.Text));
        }

        [Fact]
        public void EditingOneDelegateShowsAndSavesItsLevelsPrivateItemsAndMeetingCopies()
        {
            DelegatePermissionsForm form = OpenEditor(Mailbox(Anna), Entry(Sanne));
            Assert.Equal(new[] { Resources.Editor, Resources.Author, Resources.None, Resources.None, Resources.None, Resources.None }, Levels(form));
            Assert.True(Field<CheckBox>(form, "meetingCopiesCheckBox").Checked);
            Assert.True(Field<CheckBox>(form, "privateItemsCheckBox").Checked);

            Choose(form, "calendarLevelCombo", Resources.Reviewer);
            // A Reviewer calendar disables the meeting-copies box. The save below then stores
            // meeting copies as false, even though the box was ticked when the editor opened.
            Assert.False(Field<CheckBox>(form, "meetingCopiesCheckBox").Enabled);
            Choose(form, "tasksLevelCombo", Resources.Contributor);
            Choose(form, "inboxLevelCombo", Resources.Author);
            Choose(form, "contactsLevelCombo", Resources.Reviewer);
            Choose(form, "notesLevelCombo", Resources.Editor);
            Choose(form, "journalLevelCombo", Resources.Reviewer);
            Field<CheckBox>(form, "privateItemsCheckBox").Checked = false;
            Save(form);

            // Folders and LevelCombos share row order, so this array lines up with the six choices
            // made above. Tasks reads None because Contributor maps to no delegate level, as the
            // mapping test below shows.
            Assert.Equal(new[] { "Reviewer", "None", "Author", "Reviewer", "Editor", "Reviewer" }, Folders.Select(folder => Level(Anna, folder, Sanne)));
            Assert.Equal("false", (string)DelegateXml(Anna, Sanne).Attribute("receiveCopiesOfMeetingMessages"));
            Assert.Equal("false", (string)DelegateXml(Anna, Sanne).Attribute("viewPrivateItems"));
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void EditingSeveralChangesOnlyTheRowsSetAndLeavesBlankRowsAndIndeterminateBoxesAlone()
        {
            Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> chosen = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>
            {
                { Mailbox(Anna), new List<DelegateFolderHelper> { Entry(Sanne), Entry(Daan) } }
            };
            // Two existing delegates are opened for editing, not adding, with a count of 2. As a
            // result, both check boxes start indeterminate and the level lists are not blanked.
            DelegatePermissionsForm form = OpenPermissions(chosen, 2, false);
            Assert.Equal(CheckState.Indeterminate, Field<CheckBox>(form, "privateItemsCheckBox").CheckState);

            Choose(form, "tasksLevelCombo", Resources.Reviewer);
            Save(form);

            Assert.Equal("Reviewer", Level(Anna, "Tasks", Sanne));
            Assert.Equal("Reviewer", Level(Anna, "Tasks", Daan));
            // Untouched rows keep each delegate's own level. The indeterminate private-items box
            // leaves each delegate's differing value as it was.
            Assert.Equal("Editor", Level(Anna, "Calendar", Sanne));
            Assert.Equal("Reviewer", Level(Anna, "Inbox", Daan));
            Assert.Equal("true", (string)DelegateXml(Anna, Sanne).Attribute("receiveCopiesOfMeetingMessages"));
            Assert.Equal("true", (string)DelegateXml(Anna, Sanne).Attribute("viewPrivateItems"));
            Assert.Equal("false", (string)DelegateXml(Anna, Daan).Attribute("viewPrivateItems"));
        }

        [Fact]
        public void TheDefaultEntryShowsAndSavesItsFolderPermissionLevels()
        {
            // The Default entry is a standard user, so OpenEditor fills its rows from the folder
            // permissions and puts that permission in every row's Tag.
            DelegatePermissionsForm form = OpenEditor(Mailbox(Anna), DefaultEntry());
            // Calendar reads Custom because GetPermissionLevelName maps every folder level except
            // None, Reviewer, Author and Editor to Custom.
            Assert.Equal(new[] { Resources.Custom, Resources.None, Resources.None, Resources.None, Resources.None, Resources.None }, Levels(form));

            Choose(form, "tasksLevelCombo", Resources.Reviewer);
            Choose(form, "contactsLevelCombo", Resources.Author);
            Save(form);

            // Folder permissions are written under the user Default. The untouched calendar keeps
            // its TimeOnly read access, Anonymous stays at None, and no delegate element is
            // created for the Default entry.
            Assert.Equal("Reviewer", Level(Anna, "Tasks", "Default"));
            Assert.Equal("Author", Level(Anna, "Contacts", "Default"));
            Assert.Equal("TimeOnly", (string)Entry(Anna, "Calendar", "Default").Attribute("readItems"));
            Assert.Equal("None", Level(Anna, "Tasks", "Anonymous"));
            Assert.Null(DelegateXml(Anna, ""));
        }

        [Fact]
        public void ACustomPermissionIsSavedAsThatFoldersPermissionForTheDelegate()
        {
            DelegatePermissionsForm form = OpenEditor(Mailbox(Anna), Entry(Daan));
            // Back on Custom, the meeting-copies box follows the custom calendar permission kept in Tag.
            Field<ComboBox>(form, "calendarLevelCombo").Tag = new FolderPermission(new UserId(Daan), FolderPermissionLevel.PublishingEditor);
            Choose(form, "calendarLevelCombo", Resources.Custom);
            Assert.True(Field<CheckBox>(form, "meetingCopiesCheckBox").Enabled);
            Choose(form, "calendarLevelCombo", Resources.Reviewer);
            Assert.False(Field<CheckBox>(form, "meetingCopiesCheckBox").Enabled);
            // These permissions hold the custom rights the per-folder editor would return. The
            // inbox one carries another user's id and a preset level.
            FolderPermission calendar = new FolderPermission();
            calendar.ReadItems = FolderPermissionReadAccess.TimeAndSubjectAndLocation;
            calendar.CanCreateItems = true;
            FolderPermission notes = new FolderPermission();
            notes.ReadItems = FolderPermissionReadAccess.FullDetails;
            notes.EditItems = PermissionScope.Owned;
            FolderPermission inbox = new FolderPermission(new UserId(Lotte), FolderPermissionLevel.Author);
            // As the Custom buttons hand the editor's result to the dialog.
            foreach (Tuple<string, FolderPermission> row in new[] { Tuple.Create("calendarLevelCombo", calendar), Tuple.Create("notesLevelCombo", notes), Tuple.Create("inboxLevelCombo", inbox) })
            {
                Choose(form, row.Item1, Resources.Custom);
                Field<ComboBox>(form, row.Item1).Tag = row.Item2;
            }
            Save(form);

            XElement calendarEntry = Entry(Anna, "Calendar", Daan);
            // The calendar entry keeps the level Custom and stores the individual rights taken
            // from the tagged permission.
            Assert.Equal("Custom", (string)calendarEntry.Attribute("level"));
            Assert.Equal("TimeAndSubjectAndLocation", (string)calendarEntry.Attribute("readItems"));
            Assert.Equal("true", (string)calendarEntry.Attribute("canCreateItems"));
            Assert.Equal("Owned", (string)Entry(Anna, "Notes", Daan).Attribute("editItems"));
            // The inbox permission's own user is ignored: the entry is written under the edited
            // delegate with the tagged Author level.
            Assert.Equal("Author", Level(Anna, "Inbox", Daan));
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void WithTheSummaryCheckedEachSavedDelegateGetsAMessageListingTheLevels()
        {
            DelegatePermissionsForm form = OpenEditor(Mailbox(Anna), Entry(Sanne));
            Choose(form, "tasksLevelCombo", Resources.Reviewer);
            // After a level change, the summary box must be enabled.
            Assert.True(Field<CheckBox>(form, "summaryCheckBox").Enabled);
            Field<CheckBox>(form, "summaryCheckBox").Checked = true;
            Save(form);

            // Exactly one message element is added to the edited mailbox, addressed to the
            // delegate.
            XElement message = MailboxXml(Anna).Elements("message").Single();
            Assert.Equal(Sanne, (string)message.Attribute("to"));
            Assert.Contains(Resources.strSummaryChanged, (string)message.Attribute("subject"));
            // The body holds each row's fixed prefix joined directly to its level name. This
            // covers the unchanged calendar row as well as the changed tasks row.
            Assert.Contains("7259" + Resources.Editor, message.Value);
            Assert.Contains("7280" + Resources.Reviewer, message.Value);
        }

        [Fact]
        public void EachLevelListMapsItsTextsToItsOwnFoldersLevels()
        {
            DelegatePermissionsForm form = OpenEditor(Mailbox(Anna), Entry(Daan));
            // The permissions object is read after every pick, so each assertion checks the level
            // written into the delegate's permissions at selection time.
            DelegatePermissions permissions = Field<DelegateUser>(form, "delegateUser").Permissions;
            Func<DelegateFolderPermissionLevel>[] read =
            {
                () => permissions.CalendarFolderPermissionLevel, () => permissions.TasksFolderPermissionLevel, () => permissions.InboxFolderPermissionLevel,
                () => permissions.ContactsFolderPermissionLevel, () => permissions.NotesFolderPermissionLevel, () => permissions.JournalFolderPermissionLevel
            };
            // Contributor has no delegate level and stores None. Reviewer is picked a second time
            // after Custom and Contributor, so a row must return to a preset after passing through
            // them.
            Tuple<string, DelegateFolderPermissionLevel>[] items =
            {
                Tuple.Create(Resources.Editor, DelegateFolderPermissionLevel.Editor), Tuple.Create(Resources.Author, DelegateFolderPermissionLevel.Author),
                Tuple.Create(Resources.Reviewer, DelegateFolderPermissionLevel.Reviewer), Tuple.Create(Resources.Custom, DelegateFolderPermissionLevel.Custom),
                Tuple.Create(Resources.Contributor, DelegateFolderPermissionLevel.None), Tuple.Create(Resources.Reviewer, DelegateFolderPermissionLevel.Reviewer),
                Tuple.Create(Resources.None, DelegateFolderPermissionLevel.None)
            };
            for (int row = 0; row < LevelCombos.Length; row++)
            {
                foreach (Tuple<string, DelegateFolderPermissionLevel> item in items)
                {
                    Choose(form, LevelCombos[row], item.Item1);
                    Assert.Equal(item.Item2, read[row]());
                }
            }
            // Invoke picks the overload whose parameter type fits the argument. Here that is the
            // DelegateFolderPermissionLevel overload, whose values enumerate as None, Editor,
            // Reviewer, Author, Custom.
            Assert.Equal(new[] { Resources.None, Resources.Editor, Resources.Reviewer, Resources.Author, Resources.Custom },
                Enum.GetValues(typeof(DelegateFolderPermissionLevel)).Cast<object>().Select(level => Invoke(form, "GetPermissionLevelName", level)));
            // Only None, Reviewer, Author and Editor keep their names. Every other folder level,
            // Contributor and PublishingEditor included, maps to Custom.
            foreach (FolderPermissionLevel level in Enum.GetValues(typeof(FolderPermissionLevel)))
            {
                string expected = level == FolderPermissionLevel.None ? Resources.None : level == FolderPermissionLevel.Reviewer ? Resources.Reviewer
                    : level == FolderPermissionLevel.Author ? Resources.Author : level == FolderPermissionLevel.Editor ? Resources.Editor : Resources.Custom;
                Assert.Equal(expected, Invoke(form, "GetPermissionLevelName", level));
            }
        }
    }
}
