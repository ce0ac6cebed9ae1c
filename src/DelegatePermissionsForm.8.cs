/*
 * Builds the permissions dialog: six folder rows, each with a six-level dropdown and an initially
 * disabled custom button, plus a hidden progress panel updated by a background save worker.
 */
namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = ComponentCalls.CreateContainer();
            System.ComponentModel.ComponentResourceManager resources = ComponentCalls.CreateResourceManager(ComponentCalls
                .TypeFromHandle(typeof(DelegatePermissionsForm).TypeHandle));
            iconImages
                = ImageListCalls.Create(components);
            permissionsGroupBox = ControlCalls.CreateGroupBox();
            journalCustomButton = ControlCalls.CreateButton();
            notesCustomButton = ControlCalls.CreateButton();
            contactsCustomButton = ControlCalls.CreateButton();
            inboxCustomButton = ControlCalls.CreateButton();
            tasksCustomButton = ControlCalls.CreateButton();
            calendarCustomButton = ControlCalls.CreateButton();
            privateItemsCheckBox = ControlCalls.CreateCheckBox();
            journalFolderLabel = ControlCalls.CreateLabel();
            journalLevelCombo = ControlCalls.CreateComboBox();
            notesFolderLabel = ControlCalls.CreateLabel();
            notesLevelCombo = ControlCalls.CreateComboBox();
            contactsFolderLabel = ControlCalls.CreateLabel();
            contactsLevelCombo = ControlCalls.CreateComboBox();
            inboxFolderLabel = ControlCalls.CreateLabel();
            inboxLevelCombo = ControlCalls.CreateComboBox();
            tasksFolderLabel = ControlCalls.CreateLabel();
            tasksLevelCombo = ControlCalls.CreateComboBox();
            calendarFolderLabel = ControlCalls.CreateLabel();
            meetingCopiesCheckBox = ControlCalls.CreateCheckBox();
            calendarLevelCombo = ControlCalls.CreateComboBox();
            tasksFolderPicture = ControlCalls.CreatePictureBox();
            inboxFolderPicture = ControlCalls.CreatePictureBox();
            contactsFolderPicture = ControlCalls.CreatePictureBox();
            notesFolderPicture = ControlCalls.CreatePictureBox();
            journalFolderPicture = ControlCalls.CreatePictureBox();
            calendarFolderPicture = ControlCalls.CreatePictureBox();
            summaryCheckBox = ControlCalls.CreateCheckBox();
            saveButton = ControlCalls.CreateButton();
            cancelButton = ControlCalls.CreateButton();
            progressGroupBox = ControlCalls.CreateGroupBox();
            detailLabel = ControlCalls.CreateLabel();
            progressPictureBox = ControlCalls.CreatePictureBox();
            progressDelegateLabel = ControlCalls.CreateLabel();
            progressCountLabel = ControlCalls.CreateLabel();
            saveProgress = ControlCalls.CreateProgressBar();
            saveWorker = WorkerCalls.Create();
            ControlCalls.SuspendLayout(permissionsGroupBox);
            ComponentCalls.BeginInit(tasksFolderPicture);
            ComponentCalls.BeginInit(inboxFolderPicture);
            ComponentCalls.BeginInit(contactsFolderPicture);
            ComponentCalls.BeginInit(notesFolderPicture);
            ComponentCalls.BeginInit(journalFolderPicture);
            ComponentCalls.BeginInit(calendarFolderPicture);
            ControlCalls.SuspendLayout(progressGroupBox);
            ComponentCalls.BeginInit(progressPictureBox);
            ControlCalls.SuspendLayout(this);
            ImageListCalls.SetImageStream(iconImages,
                (System.Windows.Forms.ImageListStreamer)ComponentCalls.GetObject(resources, ResourceLookup
                    .GetString(2256)));
            ImageListCalls.SetTransparentColor(iconImages, ImageListCalls.Transparent());
            ImageListCalls.SetKeyName(ImageListCalls.GetImages(iconImages),
                0, ResourceLookup.GetString(2313));
            ImageListCalls.SetKeyName(ImageListCalls.GetImages(iconImages),
                1, ResourceLookup.GetString(2330));
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                journalCustomButton);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                notesCustomButton);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                contactsCustomButton);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                inboxCustomButton);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                tasksCustomButton);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                calendarCustomButton);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                privateItemsCheckBox);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                journalFolderLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                journalLevelCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                notesFolderLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                notesLevelCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                contactsFolderLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                contactsLevelCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                inboxFolderLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                inboxLevelCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                tasksFolderLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                tasksLevelCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                calendarFolderLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                meetingCopiesCheckBox);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                calendarLevelCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                tasksFolderPicture);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                inboxFolderPicture);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                contactsFolderPicture);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                notesFolderPicture);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                journalFolderPicture);
            ControlCalls.AddControl(ControlCalls.GetControls(permissionsGroupBox),
                calendarFolderPicture);
            ControlCalls.SetLocation(permissionsGroupBox, new System.Drawing.Point(2, 3));
            ControlCalls.SetName(permissionsGroupBox,
                ResourceLookup.GetString(2413));
            ControlCalls.SetSize(permissionsGroupBox, new System.Drawing.Size(455, 315));
            ControlCalls.SetTabIndex(permissionsGroupBox, 0);
            ControlCalls.SetTabStop(permissionsGroupBox, false);
            ControlCalls.SetText(permissionsGroupBox,
                ResourceLookup.GetString(7488));
            ControlCalls.SetEnabled(journalCustomButton, false);
            ControlCalls.SetLocation(journalCustomButton, new System.Drawing.Point(421, 247));
            ControlCalls.SetName(journalCustomButton,
                ResourceLookup.GetString(7575));
            ControlCalls.SetSize(journalCustomButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(journalCustomButton, 18);
            ControlCalls.SetText(journalCustomButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(journalCustomButton, true);
            EventCalls.AddClick(journalCustomButton, new System.EventHandler(OnJournalCustomClicked));
            ControlCalls.SetEnabled(notesCustomButton, false);
            ControlCalls.SetLocation(notesCustomButton, new System.Drawing.Point(421, 207));
            ControlCalls.SetName(notesCustomButton,
                ResourceLookup.GetString(7609));
            ControlCalls.SetSize(notesCustomButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(notesCustomButton, 15);
            ControlCalls.SetText(notesCustomButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(notesCustomButton, true);
            EventCalls.AddClick(notesCustomButton, new System.EventHandler(OnNotesCustomClicked));
            ControlCalls.SetEnabled(contactsCustomButton, false);
            ControlCalls.SetLocation(contactsCustomButton, new System.Drawing.Point(421, 167));
            ControlCalls.SetName(contactsCustomButton,
                ResourceLookup.GetString(7632));
            ControlCalls.SetSize(contactsCustomButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(contactsCustomButton, 12);
            ControlCalls.SetText(contactsCustomButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(contactsCustomButton, true);
            EventCalls.AddClick(contactsCustomButton, new System.EventHandler(OnContactsCustomClicked));
            ControlCalls.SetEnabled(inboxCustomButton, false);
            ControlCalls.SetLocation(inboxCustomButton, new System.Drawing.Point(421, 127));
            ControlCalls.SetName(inboxCustomButton,
                ResourceLookup.GetString(7661));
            ControlCalls.SetSize(inboxCustomButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(inboxCustomButton, 9);
            ControlCalls.SetText(inboxCustomButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(inboxCustomButton, true);
            EventCalls.AddClick(inboxCustomButton, new System.EventHandler(OnInboxCustomClicked));
            ControlCalls.SetEnabled(tasksCustomButton, false);
            ControlCalls.SetLocation(tasksCustomButton, new System.Drawing.Point(421, 87));
            ControlCalls.SetName(tasksCustomButton,
                ResourceLookup.GetString(7684));
            ControlCalls.SetSize(tasksCustomButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(tasksCustomButton, 6);
            ControlCalls.SetText(tasksCustomButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(tasksCustomButton, true);
            EventCalls.AddClick(tasksCustomButton, new System.EventHandler(OnTasksCustomClicked));
            ControlCalls.SetEnabled(calendarCustomButton, false);
            ControlCalls.SetLocation(calendarCustomButton, new System.Drawing.Point(421, 29));
            ControlCalls.SetName(calendarCustomButton,
                ResourceLookup.GetString(7707));
            ControlCalls.SetSize(calendarCustomButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(calendarCustomButton, 2);
            ControlCalls.SetText(calendarCustomButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(calendarCustomButton, true);
            EventCalls.AddClick(calendarCustomButton, new System.EventHandler(OnCalendarCustomClicked));
            ControlCalls.SetAutoSize(privateItemsCheckBox, true);
            ControlCalls.SetLocation(privateItemsCheckBox, new System.Drawing.Point(10, 287));
            ControlCalls.SetName(privateItemsCheckBox,
                ResourceLookup.GetString(7736));
            ControlCalls.SetSize(privateItemsCheckBox, new System.Drawing.Size(191, 17));
            ControlCalls.SetTabIndex(privateItemsCheckBox, 19);
            ControlCalls.SetText(privateItemsCheckBox,
                Resources.strViewPrivateItems);
            ControlCalls.SetUseVisualStyleBackColor(privateItemsCheckBox, true);
            EventCalls.AddCheckedChanged(privateItemsCheckBox, new System.EventHandler(OnPrivateItemsChanged));
            ControlCalls.SetAutoSize(journalFolderLabel, true);
            ControlCalls.SetLocation(journalFolderLabel, new System.Drawing.Point(45, 250));
            ControlCalls.SetName(journalFolderLabel,
                ResourceLookup.GetString(7767));
            ControlCalls.SetSize(journalFolderLabel, new System.Drawing.Size(41, 13));
            ControlCalls.SetTabIndex(journalFolderLabel, 16);
            ControlCalls.SetText(journalFolderLabel,
                ResourceLookup.GetString(7792));
            ControlCalls.SetDropDownStyle(journalLevelCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(journalLevelCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection journalComboItems = ControlCalls.GetItems(journalLevelCombo);
            object[] journalComboLevels = new object[6];
            journalComboLevels[0] = ResourceLookup.GetString(5848);
            journalComboLevels[1] = ResourceLookup.GetString(7807);
            journalComboLevels[2] = ResourceLookup.GetString(7858);
            journalComboLevels[3] = ResourceLookup.GetString(7927);
            journalComboLevels[4] = ResourceLookup.GetString(8012);
            journalComboLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(journalComboItems, journalComboLevels);
            ControlCalls.SetLocation(journalLevelCombo, new System.Drawing.Point(99, 247));
            ControlCalls.SetName(journalLevelCombo,
                ResourceLookup.GetString(8072));
            ControlCalls.SetSize(journalLevelCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(journalLevelCombo, 17);
            ControlCalls.SetTag(journalLevelCombo, "");
            EventCalls.AddSelectedIndexChanged(journalLevelCombo, new System.EventHandler(OnJournalLevelChanged));
            ControlCalls.SetAutoSize(notesFolderLabel, true);
            ControlCalls.SetLocation(notesFolderLabel, new System.Drawing.Point(45, 210));
            ControlCalls.SetName(notesFolderLabel,
                ResourceLookup.GetString(8103));
            ControlCalls.SetSize(notesFolderLabel, new System.Drawing.Size(35, 13));
            ControlCalls.SetTabIndex(notesFolderLabel, 13);
            ControlCalls.SetText(notesFolderLabel,
                ResourceLookup.GetString(8124));
            ControlCalls.SetDropDownStyle(notesLevelCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(notesLevelCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection notesComboItems = ControlCalls.GetItems(notesLevelCombo);
            object[] notesComboLevels = new object[6];
            notesComboLevels[0] = ResourceLookup.GetString(5848);
            notesComboLevels[1] = ResourceLookup.GetString(7807);
            notesComboLevels[2] = ResourceLookup.GetString(7858);
            notesComboLevels[3] = ResourceLookup.GetString(7927);
            notesComboLevels[4] = ResourceLookup.GetString(8012);
            notesComboLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(notesComboItems, notesComboLevels);
            ControlCalls.SetLocation(notesLevelCombo, new System.Drawing.Point(99, 207));
            ControlCalls.SetName(notesLevelCombo,
                ResourceLookup.GetString(8135));
            ControlCalls.SetSize(notesLevelCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(notesLevelCombo, 14);
            ControlCalls.SetTag(notesLevelCombo, "");
            EventCalls.AddSelectedIndexChanged(notesLevelCombo, new System.EventHandler(OnNotesLevelChanged));
            ControlCalls.SetAutoSize(contactsFolderLabel, true);
            ControlCalls.SetLocation(contactsFolderLabel, new System.Drawing.Point(46, 170));
            ControlCalls.SetName(contactsFolderLabel,
                ResourceLookup.GetString(8162));
            ControlCalls.SetSize(contactsFolderLabel, new System.Drawing.Size(49, 13));
            ControlCalls.SetTabIndex(contactsFolderLabel, 10);
            ControlCalls.SetText(contactsFolderLabel,
                ResourceLookup.GetString(8189));
            ControlCalls.SetDropDownStyle(contactsLevelCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(contactsLevelCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection contactsComboItems = ControlCalls.GetItems(contactsLevelCombo);
            object[] contactsComboLevels = new object[6];
            contactsComboLevels[0] = ResourceLookup.GetString(5848);
            contactsComboLevels[1] = ResourceLookup.GetString(7807);
            contactsComboLevels[2] = ResourceLookup.GetString(7858);
            contactsComboLevels[3] = ResourceLookup.GetString(7927);
            contactsComboLevels[4] = ResourceLookup.GetString(8012);
            contactsComboLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(contactsComboItems, contactsComboLevels);
            ControlCalls.SetLocation(contactsLevelCombo, new System.Drawing.Point(100, 167));
            ControlCalls.SetName(contactsLevelCombo,
                ResourceLookup.GetString(8206));
            ControlCalls.SetSize(contactsLevelCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(contactsLevelCombo, 11);
            ControlCalls.SetTag(contactsLevelCombo, "");
            EventCalls.AddSelectedIndexChanged(contactsLevelCombo, new System.EventHandler(OnContactsLevelChanged));
            ControlCalls.SetAutoSize(inboxFolderLabel, true);
            ControlCalls.SetLocation(inboxFolderLabel, new System.Drawing.Point(45, 130));
            ControlCalls.SetName(inboxFolderLabel,
                ResourceLookup.GetString(8239));
            ControlCalls.SetSize(inboxFolderLabel, new System.Drawing.Size(33, 13));
            ControlCalls.SetTabIndex(inboxFolderLabel, 7);
            ControlCalls.SetText(inboxFolderLabel,
                ResourceLookup.GetString(8260));
            ControlCalls.SetDropDownStyle(inboxLevelCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(inboxLevelCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection inboxComboItems = ControlCalls.GetItems(inboxLevelCombo);
            object[] inboxComboLevels = new object[6];
            inboxComboLevels[0] = ResourceLookup.GetString(5848);
            inboxComboLevels[1] = ResourceLookup.GetString(7807);
            inboxComboLevels[2] = ResourceLookup.GetString(7858);
            inboxComboLevels[3] = ResourceLookup.GetString(7927);
            inboxComboLevels[4] = ResourceLookup.GetString(8012);
            inboxComboLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(inboxComboItems, inboxComboLevels);
            ControlCalls.SetLocation(inboxLevelCombo, new System.Drawing.Point(99, 127));
            ControlCalls.SetName(inboxLevelCombo,
                ResourceLookup.GetString(8271));
            ControlCalls.SetSize(inboxLevelCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(inboxLevelCombo, 8);
            ControlCalls.SetTag(inboxLevelCombo, "");
            EventCalls.AddSelectedIndexChanged(inboxLevelCombo, new System.EventHandler(OnInboxLevelChanged));
            ControlCalls.SetAutoSize(tasksFolderLabel, true);
            ControlCalls.SetLocation(tasksFolderLabel, new System.Drawing.Point(45, 90));
            ControlCalls.SetName(tasksFolderLabel,
                ResourceLookup.GetString(8298));
            ControlCalls.SetSize(tasksFolderLabel, new System.Drawing.Size(36, 13));
            ControlCalls.SetTabIndex(tasksFolderLabel, 4);
            ControlCalls.SetText(tasksFolderLabel,
                ResourceLookup.GetString(8319));
            ControlCalls.SetDropDownStyle(tasksLevelCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(tasksLevelCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection tasksComboItems = ControlCalls.GetItems(tasksLevelCombo);
            object[] tasksComboLevels = new object[6];
            tasksComboLevels[0] = ResourceLookup.GetString(5848);
            tasksComboLevels[1] = ResourceLookup.GetString(7807);
            tasksComboLevels[2] = ResourceLookup.GetString(7858);
            tasksComboLevels[3] = ResourceLookup.GetString(7927);
            tasksComboLevels[4] = ResourceLookup.GetString(8012);
            tasksComboLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(tasksComboItems, tasksComboLevels);
            ControlCalls.SetLocation(tasksLevelCombo, new System.Drawing.Point(99, 87));
            ControlCalls.SetName(tasksLevelCombo,
                ResourceLookup.GetString(8330));
            ControlCalls.SetSize(tasksLevelCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(tasksLevelCombo, 5);
            ControlCalls.SetTag(tasksLevelCombo, "");
            EventCalls.AddSelectedIndexChanged(tasksLevelCombo, new System.EventHandler(OnTasksLevelChanged));
            ControlCalls.SetAutoSize(calendarFolderLabel, true);
            ControlCalls.SetLocation(calendarFolderLabel, new System.Drawing.Point(45, 32));
            ControlCalls.SetName(calendarFolderLabel,
                ResourceLookup.GetString(8357));
            ControlCalls.SetSize(calendarFolderLabel, new System.Drawing.Size(49, 13));
            ControlCalls.SetTabIndex(calendarFolderLabel, 0);
            ControlCalls.SetText(calendarFolderLabel,
                ResourceLookup.GetString(8384));
            ControlCalls.SetAutoSize(meetingCopiesCheckBox, true);
            ControlCalls.SetEnabled(meetingCopiesCheckBox, false);
            ControlCalls.SetLocation(meetingCopiesCheckBox, new System.Drawing.Point(48, 56));
            ControlCalls.SetName(meetingCopiesCheckBox,
                ResourceLookup.GetString(8401));
            ControlCalls.SetSize(meetingCopiesCheckBox, new System.Drawing.Size(338, 17));
            ControlCalls.SetTabIndex(meetingCopiesCheckBox, 3);
            ControlCalls.SetText(meetingCopiesCheckBox,
                Resources.strReceiveMeetingCopies);
            ControlCalls.SetUseVisualStyleBackColor(meetingCopiesCheckBox, true);
            EventCalls.AddCheckedChanged(meetingCopiesCheckBox, new System.EventHandler(OnMeetingCopiesChanged));
            ControlCalls.SetDropDownStyle(calendarLevelCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(calendarLevelCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection calendarComboItems = ControlCalls.GetItems(calendarLevelCombo);
            object[] calendarComboLevels = new object[6];
            calendarComboLevels[0] = ResourceLookup.GetString(5848);
            calendarComboLevels[1] = ResourceLookup.GetString(7807);
            calendarComboLevels[2] = ResourceLookup.GetString(7858);
            calendarComboLevels[3] = ResourceLookup.GetString(7927);
            calendarComboLevels[4] = ResourceLookup.GetString(8012);
            calendarComboLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(calendarComboItems, calendarComboLevels);
            ControlCalls.SetLocation(calendarLevelCombo, new System.Drawing.Point(99, 29));
            ControlCalls.SetName(calendarLevelCombo,
                ResourceLookup.GetString(8430));
            ControlCalls.SetSize(calendarLevelCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(calendarLevelCombo, 1);
            ControlCalls.SetTag(calendarLevelCombo, "");
            EventCalls.AddSelectedIndexChanged(calendarLevelCombo, new System.EventHandler(OnCalendarLevelChanged));
            ControlCalls.SetImage(tasksFolderPicture,
                Resources.TasksImage);
            ControlCalls.SetLocation(tasksFolderPicture, new System.Drawing.Point(10, 82));
            ControlCalls.SetName(tasksFolderPicture,
                ResourceLookup.GetString(8463));
            ControlCalls.SetSize(tasksFolderPicture, new System.Drawing.Size(26, 30));
            ControlCalls.SetSizeMode(tasksFolderPicture, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(tasksFolderPicture, 12);
            ControlCalls.SetTabStop(tasksFolderPicture, false);
            ControlCalls.SetImage(inboxFolderPicture,
                Resources.InboxImage);
            ControlCalls.SetLocation(inboxFolderPicture, new System.Drawing.Point(10, 123));
            ControlCalls.SetName(inboxFolderPicture,
                ResourceLookup.GetString(8494));
            ControlCalls.SetSize(inboxFolderPicture, new System.Drawing.Size(32, 27));
            ControlCalls.SetSizeMode(inboxFolderPicture, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(inboxFolderPicture, 11);
            ControlCalls.SetTabStop(inboxFolderPicture, false);
            ControlCalls.SetImage(contactsFolderPicture,
                Resources.ContactsImage);
            ControlCalls.SetLocation(contactsFolderPicture, new System.Drawing.Point(10, 164));
            ControlCalls.SetName(contactsFolderPicture,
                ResourceLookup.GetString(8525));
            ControlCalls.SetSize(contactsFolderPicture, new System.Drawing.Size(31, 24));
            ControlCalls.SetSizeMode(contactsFolderPicture, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(contactsFolderPicture, 10);
            ControlCalls.SetTabStop(contactsFolderPicture, false);
            ControlCalls.SetImage(notesFolderPicture,
                Resources.NotesImage);
            ControlCalls.SetLocation(notesFolderPicture, new System.Drawing.Point(10, 202));
            ControlCalls.SetName(notesFolderPicture,
                ResourceLookup.GetString(8562));
            ControlCalls.SetSize(notesFolderPicture, new System.Drawing.Size(31, 31));
            ControlCalls.SetSizeMode(notesFolderPicture, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(notesFolderPicture, 9);
            ControlCalls.SetTabStop(notesFolderPicture, false);
            ControlCalls.SetImage(journalFolderPicture,
                Resources.JournalImage);
            ControlCalls.SetLocation(journalFolderPicture, new System.Drawing.Point(10, 243));
            ControlCalls.SetName(journalFolderPicture,
                ResourceLookup.GetString(8593));
            ControlCalls.SetSize(journalFolderPicture, new System.Drawing.Size(28, 31));
            ControlCalls.SetSizeMode(journalFolderPicture, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(journalFolderPicture, 8);
            ControlCalls.SetTabStop(journalFolderPicture, false);
            ControlCalls.SetImage(calendarFolderPicture,
                Resources.CalendarImage);
            ControlCalls.SetLocation(calendarFolderPicture, new System.Drawing.Point(10, 26));
            ControlCalls.SetName(calendarFolderPicture,
                ResourceLookup.GetString(8628));
            ControlCalls.SetSize(calendarFolderPicture, new System.Drawing.Size(29, 24));
            ControlCalls.SetSizeMode(calendarFolderPicture, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(calendarFolderPicture, 7);
            ControlCalls.SetTabStop(calendarFolderPicture, false);
            ControlCalls.SetAutoSize(summaryCheckBox, true);
            ControlCalls.SetEnabled(summaryCheckBox, false);
            ControlCalls.SetLocation(summaryCheckBox, new System.Drawing.Point(12, 323));
            ControlCalls.SetName(summaryCheckBox,
                ResourceLookup.GetString(8665));
            ControlCalls.SetSize(summaryCheckBox, new System.Drawing.Size(138, 17));
            ControlCalls.SetTabIndex(summaryCheckBox, 2);
            ControlCalls.SetText(summaryCheckBox,
                Resources.strSendSummary);
            ControlCalls.SetUseVisualStyleBackColor(summaryCheckBox, true);
            ControlCalls.SetLocation(saveButton, new System.Drawing.Point(358, 324));
            ControlCalls.SetName(saveButton,
                ResourceLookup.GetString(5909));
            ControlCalls.SetSize(saveButton, new System.Drawing.Size(81, 23));
            ControlCalls.SetTabIndex(saveButton, 4);
            ControlCalls.SetText(saveButton,
                Resources.strOk);
            ControlCalls.SetUseVisualStyleBackColor(saveButton, true);
            EventCalls.AddClick(saveButton, new System.EventHandler(OnSaveClicked));
            FormCalls.SetDialogResult(cancelButton, System.Windows.Forms.DialogResult.Cancel);
            ControlCalls.SetLocation(cancelButton, new System.Drawing.Point(271, 324));
            ControlCalls.SetName(cancelButton,
                ResourceLookup.GetString(5884));
            ControlCalls.SetSize(cancelButton, new System.Drawing.Size(81, 23));
            ControlCalls.SetTabIndex(cancelButton, 3);
            ControlCalls.SetText(cancelButton,
                Resources.strCancel);
            ControlCalls.SetUseVisualStyleBackColor(cancelButton, true);
            ControlCalls.AddControl(ControlCalls.GetControls(progressGroupBox),
                detailLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(progressGroupBox),
                progressPictureBox);
            ControlCalls.AddControl(ControlCalls.GetControls(progressGroupBox),
                progressDelegateLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(progressGroupBox),
                progressCountLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(progressGroupBox),
                saveProgress);
            ControlCalls.SetLocation(progressGroupBox, new System.Drawing.Point(2, 324));
            ControlCalls.SetName(progressGroupBox,
                ResourceLookup.GetString(3395));
            ControlCalls.SetSize(progressGroupBox, new System.Drawing.Size(455, 78));
            ControlCalls.SetTabIndex(progressGroupBox, 1);
            ControlCalls.SetTabStop(progressGroupBox, false);
            ControlCalls.SetVisible(progressGroupBox, false);
            ControlCalls.SetAutoSize(detailLabel, true);
            ControlCalls.SetLocation(detailLabel, new System.Drawing.Point(48, 56));
            ControlCalls.SetName(detailLabel,
                ResourceLookup.GetString(3428));
            ControlCalls.SetSize(detailLabel, new System.Drawing.Size(70, 13));
            ControlCalls.SetTabIndex(detailLabel, 10);
            ControlCalls.SetText(detailLabel,
                ResourceLookup.GetString(8692));
            ControlCalls.SetImage(progressPictureBox,
                Resources.ProgressImage);
            ControlCalls.SetLocation(progressPictureBox, new System.Drawing.Point(19, 17));
            ControlCalls.SetName(progressPictureBox,
                ResourceLookup.GetString(2997));
            ControlCalls.SetSize(progressPictureBox, new System.Drawing.Size(23, 32));
            ControlCalls.SetSizeMode(progressPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(progressPictureBox, 8);
            ControlCalls.SetTabStop(progressPictureBox, false);
            ControlCalls.SetAutoSize(progressDelegateLabel, true);
            ControlCalls.SetLocation(progressDelegateLabel, new System.Drawing.Point(48, 17));
            ControlCalls.SetName(progressDelegateLabel,
                ResourceLookup.GetString(3519));
            ControlCalls.SetSize(progressDelegateLabel, new System.Drawing.Size(130, 13));
            ControlCalls.SetTabIndex(progressDelegateLabel, 0);
            ControlCalls.SetText(progressDelegateLabel,
                ResourceLookup.GetString(8721));
            ControlCalls.SetLocation(progressCountLabel, new System.Drawing.Point(307, 15));
            ControlCalls.SetName(progressCountLabel,
                ResourceLookup.GetString(3605));
            ControlCalls.SetSize(progressCountLabel, new System.Drawing.Size(130, 15));
            ControlCalls.SetTabIndex(progressCountLabel, 1);
            ControlCalls
                .SetTextAlign(progressCountLabel, System.Drawing.ContentAlignment.MiddleCenter);
            ControlCalls.SetLocation(saveProgress, new System.Drawing.Point(51, 34));
            ControlCalls.SetName(saveProgress,
                ResourceLookup.GetString(3628));
            ControlCalls.SetSize(saveProgress, new System.Drawing.Size(386, 15));
            ControlCalls.SetStep(saveProgress, 1);
            ControlCalls.SetStyle(saveProgress, System.Windows.Forms.ProgressBarStyle.Continuous);
            ControlCalls.SetTabIndex(saveProgress, 2);
            ControlCalls.SetUseWaitCursor(saveProgress, true);
            WorkerCalls.SetWorkerReportsProgress(saveWorker, true);
            EventCalls.AddDoWork(saveWorker, new System.ComponentModel.DoWorkEventHandler(SaveDelegatePermissions));
            EventCalls.AddProgressChanged(saveWorker, new System.ComponentModel.ProgressChangedEventHandler(OnProgressChanged));
            EventCalls.AddRunWorkerCompleted(saveWorker, new System.ComponentModel.RunWorkerCompletedEventHandler(OnWorkerCompleted));
            FormCalls.SetAcceptButton(this, saveButton);
            FormCalls.SetAutoScaleDimensions(this, new System.Drawing.SizeF(6f, 13f));
            FormCalls.SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            FormCalls.SetCancelButton(this, cancelButton);
            FormCalls.SetClientSize(this, new System.Drawing.Size(459, 405));
            ControlCalls.AddControl(ControlCalls.GetControls(this), summaryCheckBox);
            ControlCalls.AddControl(ControlCalls.GetControls(this), progressGroupBox);
            ControlCalls.AddControl(ControlCalls.GetControls(this), cancelButton);
            ControlCalls.AddControl(ControlCalls.GetControls(this), saveButton);
            ControlCalls.AddControl(ControlCalls.GetControls(this), permissionsGroupBox);
            FormCalls.SetFormBorderStyle(this, System.Windows.Forms.FormBorderStyle.FixedSingle);
            FormCalls.SetIcon(this,
                (System.Drawing.Icon)ComponentCalls.GetObject(resources, ResourceLookup.GetString(3763)));
            FormCalls.SetMaximizeBox(this, false);
            FormCalls.SetMinimizeBox(this, false);
            ControlCalls.SetName(this,
                ResourceLookup.GetString(8774));
            FormCalls.SetShowInTaskbar(this, false);
            FormCalls.SetSizeGripStyle(this, System.Windows.Forms.SizeGripStyle.Hide);
            FormCalls.SetStartPosition(this, System.Windows.Forms.FormStartPosition.CenterScreen);
            ControlCalls.SetText(this,
                ResourceLookup.GetString(8805));
            EventCalls.AddLoad(this, new System.EventHandler(OnDialogLoad));
            ControlCalls.ResumeLayout(permissionsGroupBox, false);
            ControlCalls.PerformLayout(permissionsGroupBox);
            ComponentCalls.EndInit(tasksFolderPicture);
            ComponentCalls.EndInit(inboxFolderPicture);
            ComponentCalls.EndInit(contactsFolderPicture);
            ComponentCalls.EndInit(notesFolderPicture);
            ComponentCalls.EndInit(journalFolderPicture);
            ComponentCalls.EndInit(calendarFolderPicture);
            ControlCalls.ResumeLayout(progressGroupBox, false);
            ControlCalls.PerformLayout(progressGroupBox);
            ComponentCalls.EndInit(progressPictureBox);
            ControlCalls.ResumeLayout(this, false);
            ControlCalls.PerformLayout(this);
        }
    }
}
