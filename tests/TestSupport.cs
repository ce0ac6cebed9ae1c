/*
 * Gives each test its own copy of the sample mailbox store and supplies reflection helpers that
 * build the program's forms in the states its show methods leave them in. The constructor copies
 * the store to a uniquely named temp file, points the ServiceUrl setting at it, resets the error
 * log, and starts closing message boxes. Dispose stops those timers, disposes every open form and
 * deletes the copy and its log. The settings, the error log and Application.OpenForms are shared
 * by the whole process, and the assembly attribute runs the tests one at a time. Forms are reached
 * through their private fields, and OnLoad and OnClick are raised by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Exchange.WebServices.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Singletons.Tests
{
    /// <summary>
    /// Each test works on a fresh copy of the sample mailbox store, which the program reaches
    /// through its service URL setting, and closes the forms it opened.
    /// </summary>
    public abstract class StoreTest : IDisposable
    {
        /// <summary>
        /// Addresses of the sample store's mailboxes and directory users, matched against the
        /// address and user attributes in the XML.
        /// </summary>
        internal const string Anna = "anna.devries@contoso.example";
        internal const string Pieter = "pieter.bakker@contoso.example";
        internal const string Sanne = "sanne.jansen@contoso.example";
        internal const string Daan = "daan.visser@contoso.example";
        internal const string Lotte = "lotte.deboer@contoso.example";
        internal const string Group = "secretariaat@contoso.example";
        internal const string Eva = "eva.smit@contoso.example";

        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own file name.
        /// </summary>
        protected readonly string StorePath = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N") + ".xml");

        protected StoreTest()
        {
            // MailboxStore.xml must be deployed beside the test assembly. File.Copy throws if the
            // target exists, which the new GUID rules out.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MailboxStore.xml"), StorePath);
            // Reload discards values an earlier test changed before the URL is pointed at this
            // copy.
            Properties.Settings.Default.Reload();
            Properties.Settings.Default["ServiceUrl"] = StorePath;
            // A fresh list per test, so an empty-errors assertion sees only this test's errors.
            ErrorLogger.Errors = new List<string>();
            ErrorLogger.LogFile = Path.ChangeExtension(StorePath, ".log");
            // The counter covers the whole test, so a test can compare its value before and after
            // an action.
            MessageBoxes = CloseMessageBoxes();
        }

        /// <summary>
        /// How many message boxes were shown (and closed) so far.
        /// </summary>
        protected readonly Func<int> MessageBoxes;

        /// <summary>
        /// Kept so Dispose can stop them; otherwise a Tick could still fire among the next test's
        /// forms.
        /// </summary>
        private readonly List<Timer> timers = new List<Timer>();

        public void Dispose()
        {
            foreach (Timer timer in timers)
            {
                timer.Dispose();
            }
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            File.Delete(StorePath);
            // File.Delete does nothing when the log was never written.
            File.Delete(ErrorLogger.LogFile);
        }

        protected XElement MailboxXml(string address)
        {
            // Reloads the file on every call, so assertions see the last save. Single throws if
            // zero or several mailboxes have the address.
            return XDocument.Load(StorePath).Root.Elements("mailbox").Single(m => (string)m.Attribute("address") == address);
        }

        protected XElement Entry(string mailbox, string folder, string user)
        {
            // Returns null when the user has no permission in that folder, and throws if there are
            // two.
            return MailboxXml(mailbox).Elements("folder").Where(f => (string)f.Attribute("name") == folder)
                .Elements("permission").SingleOrDefault(p => (string)p.Attribute("user") == user);
        }

        protected string Level(string mailbox, string folder, string user)
        {
            XElement entry = Entry(mailbox, folder, user);
            // A missing entry reads as None, so None assertions also pass when nothing was
            // written.
            return entry == null ? "None" : (string)entry.Attribute("level");
        }

        protected XElement DelegateXml(string mailbox, string user)
        {
            // Null when the user is not a delegate of that mailbox.
            return MailboxXml(mailbox).Elements("delegate").SingleOrDefault(d => (string)d.Attribute("address") == user);
        }

        /// <summary>
        /// Adds that many users to the directory, as delegates of Anna too when asked, and gives
        /// their entries: a pass over them runs long enough to meet the drawing of its screen.
        /// </summary>
        internal List<DelegateFolderHelper> AddUsers(int count, bool asAnnasDelegates)
        {
            // The file is loaded and saved once, however many users are added.
            XDocument store = XDocument.Load(StorePath);
            List<DelegateFolderHelper> users = new List<DelegateFolderHelper>();
            for (int i = 0; i < count; i++)
            {
                string address = "user" + i + "@contoso.example";
                store.Root.Element("directory").Add(new XElement("user", new XAttribute("name", "User " + i), new XAttribute("address", address)));
                if (asAnnasDelegates)
                {
                    // The delegate elements go to the first mailbox element in the store.
                    store.Root.Elements("mailbox").First().Add(new XElement("delegate", new XAttribute("address", address)));
                }
                // This is the one-argument Entry, which builds a delegate item for the address,
                // not the XML lookup.
                users.Add(Entry(address));
            }
            store.Save(StorePath);
            return users;
        }

        internal static DelegateFolderHelper Mailbox(string address)
        {
            // Mailbox and Entry differ only in the fourth constructor argument.
            return new DelegateFolderHelper(address, address, false, true, StandardUser.Default);
        }

        internal static DelegateFolderHelper Entry(string address)
        {
            return new DelegateFolderHelper(address, address, false, false, StandardUser.Default);
        }

        internal static DelegateFolderHelper DefaultEntry()
        {
            // Unlike Mailbox and Entry, this takes its display text from StatusMessages, has an
            // empty second argument, and passes true as the third.
            return new DelegateFolderHelper(StatusMessages.DefaultDelegate(), "", true, false, StandardUser.Default);
        }

        /// <summary>
        /// The main window as ShowDelegates opens it past the licence check, loaded
        /// with its window made but not shown.
        /// </summary>
        internal static DelegatesForm OpenMain(params string[] addresses)
        {
            return Loaded(NewMain(addresses));
        }

        internal static T Loaded<T>(T form) where T : Form
        {
            // The passes hand their writes to the controls to the window's thread.
            Assert.NotEqual(IntPtr.Zero, form.Handle);
            // Load handlers run without the window ever being shown.
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            return form;
        }

        /// <summary>
        /// Clicks an enabled button as a user does.
        /// </summary>
        internal static void Click(Form form, string button)
        {
            // A disabled button fails the test, with the button name as the message, instead of
            // being clicked.
            Assert.True(Field<Button>(form, button).Enabled, button);
            // Raises the Click event directly through the protected OnClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Button>(form, button), new object[] { EventArgs.Empty });
        }

        internal static DelegatesForm NewMain(params string[] addresses)
        {
            List<DelegateFolderHelper> mailboxes = addresses.Select(Mailbox).ToList();
            DelegatesForm form = New<DelegatesForm>();
            // Tag carries the mailbox list. The group text is the one mailbox's display name, or
            // the several-mailboxes resource when there are more.
            Field<GroupBox>(form, "groupBoxMailboxes").Tag = mailboxes;
            Field<GroupBox>(form, "groupBoxMailboxes").Text = mailboxes.Count == 1 ? mailboxes[0].DisplayName : Resources.strMultipleMailboxes;
            return form;
        }

        /// <summary>
        /// The permissions dialog as ShowPermissions builds it past the licence check.
        /// </summary>
        internal static DelegatePermissionsForm OpenPermissions(Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegates, int count, bool addingDelegates)
        {
            DelegatePermissionsForm form = New<DelegatePermissionsForm>();
            // delegateItems becomes the list stored under the last key of the dictionary.
            List<DelegateFolderHelper> items = delegates.Values.Last();
            // Order matters: adding state below overrides the indeterminate boxes. For example,
            // count 2 with adding ends with both boxes unchecked.
            if (count != 1)
            {
                Field<CheckBox>(form, "meetingCopiesCheckBox").CheckState = CheckState.Indeterminate;
                Field<CheckBox>(form, "privateItemsCheckBox").CheckState = CheckState.Indeterminate;
            }
            if (addingDelegates)
            {
                Field<CheckBox>(form, "meetingCopiesCheckBox").CheckState = CheckState.Unchecked;
                Field<CheckBox>(form, "privateItemsCheckBox").CheckState = CheckState.Unchecked;
                foreach (string combo in LevelCombos)
                {
                    // Each row starts with empty text, which Levels reads back as "".
                    Field<ComboBox>(form, combo).Text = string.Empty;
                }
            }
            SetField(form, "delegatesByMailbox", delegates);
            SetField(form, "delegateItems", items);
            SetField(form, "addingDelegates", addingDelegates);
            // The fields are set before Loaded, so the form's Load handler already sees them.
            return Loaded(form);
        }

        /// <summary>
        /// The level lists of the permissions dialog, in the order of the rows: Calendar, Tasks,
        /// Inbox, Contacts, Notes, Journal.
        /// </summary>
        internal static readonly string[] LevelCombos = { "calendarLevelCombo", "tasksLevelCombo", "inboxLevelCombo", "contactsLevelCombo", "notesLevelCombo", "journalLevelCombo" };

        /// <summary>
        /// Same order as LevelCombos. Each name must parse as a WellKnownFolderName and match a
        /// folder name attribute in the store.
        /// </summary>
        internal static readonly string[] Folders = { "Calendar", "Tasks", "Inbox", "Contacts", "Notes", "Journal" };

        /// <summary>
        /// The editor of one delegate or Default entry as ShowDelegateEditor fills it past the
        /// licence check.
        /// </summary>
        internal static DelegatePermissionsForm OpenEditor(DelegateFolderHelper mailbox, DelegateFolderHelper item)
        {
            DelegatePermissionsForm form = New<DelegatePermissionsForm>();
            // A standard user such as Default is wrapped in a new DelegateUser. A real delegate's
            // settings come from the mailbox through GetDelegate.
            DelegateUser user = item.IsStandardUser ? new DelegateUser(item.StandardUser) : DelegateFolderHelper.GetDelegate(mailbox, item).DelegateUser;
            SetField(form, "delegateUser", user);
            SetField(form, "initialMeetingCopies", user.ReceiveCopiesOfMeetingMessages);
            Field<CheckBox>(form, "meetingCopiesCheckBox").Checked = user.ReceiveCopiesOfMeetingMessages;
            Field<CheckBox>(form, "privateItemsCheckBox").Checked = user.ViewPrivateItems;
            DelegateFolderPermissionLevel[] levels =
            {
                user.Permissions.CalendarFolderPermissionLevel, user.Permissions.TasksFolderPermissionLevel, user.Permissions.InboxFolderPermissionLevel,
                user.Permissions.ContactsFolderPermissionLevel, user.Permissions.NotesFolderPermissionLevel, user.Permissions.JournalFolderPermissionLevel
            };
            for (int i = 0; i < LevelCombos.Length; i++)
            {
                WellKnownFolderName folder = (WellKnownFolderName)Enum.Parse(typeof(WellKnownFolderName), Folders[i]);
                // Fetched for every row, although for delegates it is kept only on Custom rows.
                FolderPermission permission = DelegateFolderHelper.GetFolderPermission(mailbox, item, folder);
                // Standard users show the folder permission's own level, and delegates show their
                // delegate level. For example, a Contributor folder level on a standard user shows
                // Custom.
                Field<ComboBox>(form, LevelCombos[i]).Text = item.IsStandardUser
                    ? (string)Invoke(form, "GetPermissionLevelName", permission.PermissionLevel)
                    : (string)Invoke(form, "GetPermissionLevelName", levels[i]);
                // A row showing Custom therefore always has a permission in Tag.
                if (item.IsStandardUser || levels[i] == DelegateFolderPermissionLevel.Custom)
                {
                    Field<ComboBox>(form, LevelCombos[i]).Tag = permission;
                }
            }
            Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> mailboxes = new Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>>();
            mailboxes.Add(mailbox, new List<DelegateFolderHelper> { item });
            SetField(form, "delegatesByMailbox", mailboxes);
            // These lists already exist on the form and are added to, not replaced.
            Field<List<DelegateFolderHelper>>(form, "editedMailboxes").Add(mailbox);
            Field<List<DelegateFolderHelper>>(form, "delegateItems").Add(item);
            // Called only after delegateUser, the check boxes, the Tags and the lists are all in
            // place.
            Invoke(form, "LockCheckBoxesOfReadOnlyItem");
            return Loaded(form);
        }

        internal static T New<T>()
        {
            // Passing true allows a non-public parameterless constructor.
            return (T)Activator.CreateInstance(typeof(T), true);
        }

        internal static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field makes GetValue throw.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        internal static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(owner, value);
        }

        internal static object Invoke(object owner, string name, params object[] args)
        {
            // Overloads are told apart by argument count and by each argument being an instance of
            // its parameter type. A null argument never fits, and Single throws when none or
            // several overloads fit.
            MethodInfo method = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length && m.GetParameters().Select(p => p.ParameterType).Zip(args, (type, arg) => type.IsInstanceOfType(arg)).All(fits => fits));
            return method.Invoke(method.IsStatic ? null : owner, args);
        }

        /// <summary>
        /// Runs the action on the next form of that type to be shown, from inside its modal loop,
        /// and counts how many were shown.
        /// </summary>
        internal Func<int> WhenShown(Func<Form, bool> match, Action<Form> action)
        {
            // seen makes each form be handled once, while the timer keeps running for the whole
            // test.
            HashSet<Form> seen = new HashSet<Form>();
            // A WinForms timer ticks through the message loop on the UI thread, so it also fires
            // inside a modal ShowDialog loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Takes the last visible, not yet handled, matching form in OpenForms.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f) && !seen.Contains(f));
                if (form != null)
                {
                    seen.Add(form);
                    action(form);
                }
            };
            timer.Start();
            timers.Add(timer);
            // The count grows as forms are handled, so reading it later gives the total so far.
            return () => seen.Count;
        }

        /// <summary>
        /// Closes every message box that opens; the count tells how many did.
        /// </summary>
        internal Func<int> CloseMessageBoxes()
        {
            // Matched by the runtime type name of the form.
            return WhenShown(form => form.GetType().Name == "MessageBoxForm", form => form.Close());
        }

        /// <summary>
        /// Picks a level in a level list as a user does.
        /// </summary>
        internal static void Choose(Form form, string combo, string level)
        {
            // Setting SelectedItem raises the list's selection change events, as a user pick does.
            Field<ComboBox>(form, combo).SelectedItem = level;
        }

        internal static void Save(DelegatePermissionsForm form)
        {
            // Goes through Click, so saving fails the test when the save button is disabled.
            Click(form, "saveButton");
        }
    }
}
