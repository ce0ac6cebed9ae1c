/*
 * Drives DelegatesForm, the main window, against the store file that StoreTest prepares, reading
 * private controls and calling handlers through the fixture's Field, Click and Invoke helpers.
 * Each test opens the window for one or more mailboxes through OpenMain or NewMain and acts on
 * rows or buttons. It then checks the listed rows together with the mailbox and delegate elements
 * and permission levels in the store's XML. Several tests end by requiring ErrorLogger.Errors to
 * be empty, so an error that the window only logs still fails them.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Exchange.WebServices.Data;
using Xunit;

namespace Singletons.Tests
{
    public class MainWindowTests : StoreTest
    {
        /// <summary>
        /// Groups[mailbox] finds a group by its exact key, and Single throws unless exactly one row
        /// in that group has the given text, so a name must occur once per mailbox group.
        /// </summary>
        private static ListViewItem Row(DelegatesForm form, string mailbox, string name)
        {
            return Field<ListView>(form, "delegateList").Groups[mailbox].Items.Cast<ListViewItem>().Single(item => item.Text == name);
        }

        /// <summary>
        /// Row texts come back in the group's order, and tests compare them as whole arrays, so the
        /// row order is part of what they check.
        /// </summary>
        private static string[] Rows(DelegatesForm form, string mailbox)
        {
            return Field<ListView>(form, "delegateList").Groups[mailbox].Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        [Fact]
        public void StartStopsAtTheLicenceCheckAndTheWindowOpensBehindIt()
        {
            // ShowDelegates refuses with one message box and leaves no window open, yet OpenMain
            // below still builds the window for Anna, whose group holds four rows: the default
            // entry and three delegates.
            Assert.False(DelegatesForm.ShowDelegates(new List<DelegateFolderHelper> { Mailbox(Anna) }));
            Assert.Equal(1, MessageBoxes());
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is DelegatesForm);

            DelegatesForm window = OpenMain(Anna);
            Assert.Equal(Anna, Field<GroupBox>(window, "groupBoxMailboxes").Text);
            Assert.Equal(4, Field<ListView>(window, "delegateList").Items.Count);
        }

        [Fact]
        public void AStartWithoutMailboxesTakesTheSignedInAccountsMailboxOrNoneAndStopsAtTheLicenceCheck()
        {
            // Giving the directory's first user the signed-in account name makes
            // GetUserEmailAddress return Anna, so that first user is Anna's entry in the prepared
            // store.
            XDocument store = XDocument.Load(StorePath);
            store.Root.Element("directory").Elements("user").First().SetAttributeValue("account", System.Environment.UserName);
            store.Save(StorePath);
            Assert.Equal(Anna, DelegateFolderHelper.GetUserEmailAddress());

            // With the store file gone, no address is found, and the non-public Program.Main,
            // reached by reflection with no arguments, still ends at exactly one message box.
            File.Delete(StorePath);
            Assert.Null(DelegateFolderHelper.GetUserEmailAddress());
            typeof(OutlookDelegationManager.Program).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { new string[0] });
            Assert.Equal(1, MessageBoxes());
        }

        [Fact]
        public void ListsEachMailboxAsAGroupWithItsDefaultEntryAndDelegates()
        {
            DelegatesForm form = OpenMain(Anna, Pieter);
            ListView list = Field<ListView>(form, "delegateList");

            // The groups keep the order in which the mailboxes were passed in, and each carries
            // its DelegateFolderHelper in Tag.
            Assert.Equal(new[] { Anna, Pieter }, list.Groups.Cast<ListViewGroup>().Select(g => ((DelegateFolderHelper)g.Tag).EmailAddress));
            Assert.Equal(new[] { StatusMessages.DefaultDelegate(), "Sanne Jansen", "Daan Visser", "Lotte de Boer" }, Rows(form, Anna));
            // Image index 2 marks the default entry at the top of both groups; Anna's three
            // delegates show 0, while Pieter's second row shows 1 and his third shows 0.
            Assert.Equal(new[] { 2, 0, 0, 0 }, list.Groups[Anna].Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
            Assert.Equal(new[] { 2, 1, 0 }, list.Groups[Pieter].Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
            // ResourceLookup returns each id as its own digits, so Anna's header is her address,
            // Session.Delimiter, 4541, then 4 (the group's row count here), then 4544.
            Assert.Equal(Anna + Session.Delimiter + "4541" + 4 + "4544", list.Groups[Anna].Header);
            Assert.True(list.CheckBoxes);
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void ShowsTheMeetingRequestChoiceEnabledOnlyWhenADelegateGetsCopies()
        {
            DelegatesForm pieter = OpenMain(Pieter);
            Assert.True(Field<RadioButton>(pieter, "delegatesOnlyRadio").Checked);
            Assert.True(Field<Panel>(pieter, "panelChoices").Enabled);

            DelegateUser sanne = DelegateFolderHelper.GetDelegate(Mailbox(Anna), Entry(Sanne)).DelegateUser;
            sanne.ReceiveCopiesOfMeetingMessages = false;
            // Sanne is saved with copies of meeting messages off and the DelegatesAndMe scope
            // before a fresh window opens. That window shows the matching radio button checked and
            // the choice panel disabled.
            DelegateFolderHelper.SaveDelegates(Mailbox(Anna), new List<DelegateUser> { sanne }, false, MeetingRequestsDeliveryScope.DelegatesAndMe);
            DelegatesForm anna = OpenMain(Anna);
            Assert.True(Field<RadioButton>(anna, "delegatesAndSelfRadio").Checked);
            Assert.False(Field<Panel>(anna, "panelChoices").Enabled);
        }

        [Fact]
        public void ApplyWritesTheChosenMeetingRequestChoiceToTheMailboxes()
        {
            DelegatesForm form = OpenMain(Anna, Pieter);
            // Checking a radio button from code is enough to enable Apply. One click then writes
            // the DelegatesAndMe scope to both mailboxes, and Sanne's copies flag and Calendar
            // level read as shown below.
            Field<RadioButton>(form, "delegatesAndSelfRadio").Checked = true;
            Assert.True(Field<Button>(form, "applyButton").Enabled);

            Click(form, "applyButton");

            Assert.Equal("DelegatesAndMe", (string)MailboxXml(Anna).Attribute("scope"));
            Assert.Equal("DelegatesAndMe", (string)MailboxXml(Pieter).Attribute("scope"));
            Assert.Equal("true", (string)DelegateXml(Anna, Sanne).Attribute("receiveCopiesOfMeetingMessages"));
            Assert.Equal("Editor", Level(Anna, "Calendar", Sanne));
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void RefreshSavesTheListedDelegatesAgainAndReloadsTheList()
        {
            DelegatesForm form = OpenMain(Anna);
            ListView list = Field<ListView>(form, "delegateList");
            // A list keeps its selection once it has had its window, as it has on the screen.
            Assert.NotEqual(System.IntPtr.Zero, list.Handle);
            // Ctrl+A sent through the key handler selects every row, which only sticks because the
            // list already has its window handle.
            Invoke(form, "OnListViewKeyDown", list, new KeyEventArgs(Keys.Control | Keys.A));
            Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.True(item.Selected));

            DelegateUser eva = new DelegateUser(Eva);
            eva.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
            // Eva is saved straight into the store behind the open window, so she can appear only
            // through the reload that Refresh performs, as the fifth row.
            DelegateFolderHelper.SaveDelegates(Mailbox(Anna), new List<DelegateUser> { eva }, true, null);
            Row(form, Anna, "Sanne Jansen").Checked = true;
            Click(form, "buttonRefresh");

            Assert.Equal(new[] { StatusMessages.DefaultDelegate(), "Sanne Jansen", "Daan Visser", "Lotte de Boer", "Eva Smit" }, Rows(form, Anna));
            // After Refresh, Sanne still has Editor on Calendar, Lotte keeps a Custom Contacts
            // entry, and Sanne's private-items flag reads true.
            Assert.Equal("Editor", Level(Anna, "Calendar", Sanne));
            Assert.Equal("Custom", Level(Anna, "Contacts", Lotte));
            Assert.Equal("true", (string)DelegateXml(Anna, Sanne).Attribute("viewPrivateItems"));
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void APassRunsWhileTheWindowIsDrawn()
        {
            // AddUsers(300, true) with Anna's four rows gives 304 rows in the end, so every added
            // user is listed in Anna's group. The window is shown rather than opened through
            // OpenMain, and each of the two rounds checks and selects row 1 before Refresh.
            AddUsers(300, true);
            DelegatesForm form = NewMain(Anna);
            form.Show();
            ListView list = Field<ListView>(form, "delegateList");
            for (int round = 0; round < 2; round++)
            {
                list.Items[1].Checked = true;
                list.Items[1].Selected = true;
                Click(form, "buttonRefresh");
            }

            Assert.True(form.Visible);
            Assert.Equal(304, list.Items.Count);
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void RemoveTakesCheckedDelegatesAwayAndAddGivesThemToTheOtherMailboxes()
        {
            DelegatesForm form = OpenMain(Anna, Pieter);
            // A checked row in Anna's group enables Remove and not Add. Removing Daan deletes his
            // delegate element and drops his Calendar level to None.
            Row(form, Anna, "Daan Visser").Checked = true;
            Assert.True(Field<Button>(form, "buttonRemove").Enabled);
            Assert.False(Field<Button>(form, "buttonAdd").Enabled);

            Click(form, "buttonRemove");
            Assert.Null(DelegateXml(Anna, Daan));
            Assert.Equal("None", Level(Anna, "Calendar", Daan));
            Assert.DoesNotContain("Daan Visser", Rows(form, Anna));

            // A checked row in Pieter's group flips the buttons, and Add writes Team Secretariaat
            // into Anna's mailbox with meeting copies on, Author on Calendar and Reviewer on
            // Inbox.
            Row(form, Pieter, "Team Secretariaat").Checked = true;
            Assert.True(Field<Button>(form, "buttonAdd").Enabled);
            Assert.False(Field<Button>(form, "buttonRemove").Enabled);
            Click(form, "buttonAdd");
            Assert.Equal("true", (string)DelegateXml(Anna, Group).Attribute("receiveCopiesOfMeetingMessages"));
            Assert.Equal("Author", Level(Anna, "Calendar", Group));
            Assert.Equal("Reviewer", Level(Anna, "Inbox", Group));
            Assert.Contains("Team Secretariaat", Rows(form, Anna));
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void AddGivesACustomLevelAsTheSamePermissionEntry()
        {
            // Pieter is listed first, and adding Lotte from Anna's group gives Pieter her Reviewer
            // Calendar level. For Contacts, where Anna holds a Custom entry for her, Pieter gets
            // an entry whose string form equals Anna's, not just a level name.
            DelegatesForm form = OpenMain(Pieter, Anna);
            Row(form, Anna, "Lotte de Boer").Checked = true;
            Click(form, "buttonAdd");

            Assert.Equal("Reviewer", Level(Pieter, "Calendar", Lotte));
            Assert.Equal(Entry(Anna, "Contacts", Lotte).ToString(), Entry(Pieter, "Contacts", Lotte).ToString());
            Assert.Empty(ErrorLogger.Errors);
        }

        [Fact]
        public void BrowseAddsTheMailboxesPickedFromTheDirectory()
        {
            DelegatesForm form = OpenMain(Anna);
            // The action runs once the Browse click shows the picker. Team Secretariaat is not
            // offered there. Picking Pieter Bakker adds a group keyed by that display name and
            // switches the group box to the multiple-mailboxes string.
            WhenShown(f => f is DelegatePicker, f =>
            {
                DelegatePicker picker = (DelegatePicker)f;
                Assert.DoesNotContain(picker.entryList.Items.Cast<ListViewItem>(), item => item.Text == "Team Secretariaat");
                picker.entryList.Items.Cast<ListViewItem>().Single(item => item.Text == "Pieter Bakker").Checked = true;
                picker.okButton.PerformClick();
            });

            Click(form, "buttonBrowse");

            Assert.Equal(Resources.strMultipleMailboxes, Field<GroupBox>(form, "groupBoxMailboxes").Text);
            Assert.Equal(new[] { StatusMessages.DefaultDelegate(), "Team Secretariaat", "Anna de Vries" }, Rows(form, "Pieter Bakker"));
        }

        [Fact]
        public void CloseDiscardsAnUnappliedChoiceAndClosesTheWindow()
        {
            // Shown as the dialog it is, without its loading pass, which the clicks below would
            // meet halfway.
            DelegatesForm form = NewMain(Anna);
            // A delegate built for this form and method equals the one that was hooked up, since
            // delegate equality compares target and method, so this unhooks the loading pass.
            form.Load -= (System.EventHandler)System.Delegate.CreateDelegate(typeof(System.EventHandler), form, "DelegatesForm_Load");
            MeetingRequestsDeliveryScope chosen = MeetingRequestsDeliveryScope.NoForward;
            WhenShown(f => f is DelegatesForm, f =>
            {
                Field<RadioButton>(f, "delegatesOnlyRadio").Checked = true;
                // The setting is read while the dialog is still open: it already holds
                // DelegatesOnly. After Close it is back to DelegatesAndSendInformationToMe and the
                // store keeps that scope, so Close undoes the choice and writes nothing.
                chosen = Properties.Settings.Default.MeetingRequestsDeliveryScope;
                Field<Button>(f, "buttonClose").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, form.ShowDialog());

            Assert.Equal(MeetingRequestsDeliveryScope.DelegatesOnly, chosen);
            Assert.Equal(MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe, Properties.Settings.Default.MeetingRequestsDeliveryScope);
            Assert.False(form.Visible);
            Assert.Equal("DelegatesAndSendInformationToMe", (string)MailboxXml(Anna).Attribute("scope"));
        }

        [Fact]
        public void AFailureDuringAPassIsCollectedShownAndLogged()
        {
            // An address the store does not know fails its part of the pass. An error starting
            // with that address and Session.Delimiter is collected, written to the log file and
            // shown in one message box. Its group keeps only the default row, while Anna's group
            // still loads all four rows.
            DelegatesForm form = OpenMain(Anna, "nobody@contoso.example");

            Assert.Contains(ErrorLogger.Errors, error => error.StartsWith("nobody@contoso.example" + Session.Delimiter));
            Assert.Equal(1, MessageBoxes());
            Assert.Contains("nobody@contoso.example", File.ReadAllText(ErrorLogger.LogFile));
            Assert.Equal(new[] { StatusMessages.DefaultDelegate() }, Rows(form, "nobody@contoso.example"));
            Assert.Equal(4, Rows(form, Anna).Length);
        }
    }
}
