namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the dialog's controls, positions them and wires their event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = ComponentCalls.CreateContainer();
            System.ComponentModel.ComponentResourceManager resources = ComponentCalls.CreateResourceManager(ComponentCalls
                .TypeFromHandle(typeof(DelegatePermissionsForm).TypeHandle));
            iconImages
                = ImageListCalls.Create(components);
            folderGroupBox2 = ControlCalls.CreateGroupBox();
            contributorButton = ControlCalls.CreateButton();
            contactsAccessButton = ControlCalls.CreateButton();
            authorButton = ControlCalls.CreateButton();
            calendarAccessButton = ControlCalls.CreateButton();
            ownerButton = ControlCalls.CreateButton();
            reviewerButton = ControlCalls.CreateButton();
            delegateCheckBox = ControlCalls.CreateCheckBox();
            tasksLabel = ControlCalls.CreateLabel();
            inboxAccessCombo = ControlCalls.CreateComboBox();
            contactsLabel = ControlCalls.CreateLabel();
            contactsFolderBox = ControlCalls.CreateComboBox();
            inboxLabel = ControlCalls.CreateLabel();
            contactsAccessCombo = ControlCalls.CreateComboBox();
            calendarLabel = ControlCalls.CreateLabel();
            calendarFolderBox = ControlCalls.CreateComboBox();
            deletedLabel = ControlCalls.CreateLabel();
            deletedAccessCombo = ControlCalls.CreateComboBox();
            delegateLabel = ControlCalls.CreateLabel();
            delegateCheckBox2 = ControlCalls.CreateCheckBox();
            calendarAccessCombo = ControlCalls.CreateComboBox();
            deletedPictureBox = ControlCalls.CreatePictureBox();
            calendarPictureBox = ControlCalls.CreatePictureBox();
            inboxPictureBox = ControlCalls.CreatePictureBox();
            contactsPictureBox = ControlCalls.CreatePictureBox();
            tasksPictureBox = ControlCalls.CreatePictureBox();
            avatarPictureBox = ControlCalls.CreatePictureBox();
            confirmCheckBox = ControlCalls.CreateCheckBox();
            saveButton = ControlCalls.CreateButton();
            cancelButton = ControlCalls.CreateButton();
            folderGroupBox = ControlCalls.CreateGroupBox();
            detailLabel = ControlCalls.CreateLabel();
            folderPictureBox = ControlCalls.CreatePictureBox();
            ownerLabel = ControlCalls.CreateLabel();
            statusLabel = ControlCalls.CreateLabel();
            loadProgress = ControlCalls.CreateProgressBar();
            loadWorker = WorkerCalls.Create();
            ControlCalls.SuspendLayout(folderGroupBox2);
            ComponentCalls.BeginInit(deletedPictureBox);
            ComponentCalls.BeginInit(calendarPictureBox);
            ComponentCalls.BeginInit(inboxPictureBox);
            ComponentCalls.BeginInit(contactsPictureBox);
            ComponentCalls.BeginInit(tasksPictureBox);
            ComponentCalls.BeginInit(avatarPictureBox);
            ControlCalls.SuspendLayout(folderGroupBox);
            ComponentCalls.BeginInit(folderPictureBox);
            ControlCalls.SuspendLayout(this);
            ImageListCalls.SetImageStream(iconImages,
                (System.Windows.Forms.ImageListStreamer)ComponentCalls.GetObject(resources, ResourceLookup
                    .GetString(2256)));
            ImageListCalls.SetTransparentColor(iconImages, ImageListCalls.Transparent());
            ImageListCalls.SetKeyName(ImageListCalls.GetImages(iconImages),
                0, ResourceLookup.GetString(2313));
            ImageListCalls.SetKeyName(ImageListCalls.GetImages(iconImages),
                1, ResourceLookup.GetString(2330));
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                contributorButton);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                contactsAccessButton);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                authorButton);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                calendarAccessButton);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                ownerButton);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                reviewerButton);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                delegateCheckBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                tasksLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                inboxAccessCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                contactsLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                contactsFolderBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                inboxLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                contactsAccessCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                calendarLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                calendarFolderBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                deletedLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                deletedAccessCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                delegateLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                delegateCheckBox2);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                calendarAccessCombo);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                deletedPictureBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                calendarPictureBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                inboxPictureBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                contactsPictureBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                tasksPictureBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox2),
                avatarPictureBox);
            ControlCalls.SetLocation(folderGroupBox2, new System.Drawing.Point(2, 3));
            ControlCalls.SetName(folderGroupBox2,
                ResourceLookup.GetString(2413));
            ControlCalls.SetSize(folderGroupBox2, new System.Drawing.Size(455, 315));
            ControlCalls.SetTabIndex(folderGroupBox2, 0);
            ControlCalls.SetTabStop(folderGroupBox2, false);
            ControlCalls.SetText(folderGroupBox2,
                ResourceLookup.GetString(7488));
            ControlCalls.SetEnabled(contributorButton, false);
            ControlCalls.SetLocation(contributorButton, new System.Drawing.Point(421, 247));
            ControlCalls.SetName(contributorButton,
                ResourceLookup.GetString(7575));
            ControlCalls.SetSize(contributorButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(contributorButton, 18);
            ControlCalls.SetText(contributorButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(contributorButton, true);
            EventCalls.AddClick(contributorButton, new System.EventHandler(OnJournalChanged));
            ControlCalls.SetEnabled(contactsAccessButton, false);
            ControlCalls.SetLocation(contactsAccessButton, new System.Drawing.Point(421, 207));
            ControlCalls.SetName(contactsAccessButton,
                ResourceLookup.GetString(7609));
            ControlCalls.SetSize(contactsAccessButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(contactsAccessButton, 15);
            ControlCalls.SetText(contactsAccessButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(contactsAccessButton, true);
            EventCalls.AddClick(contactsAccessButton, new System.EventHandler(OnNotesChanged));
            ControlCalls.SetEnabled(authorButton, false);
            ControlCalls.SetLocation(authorButton, new System.Drawing.Point(421, 167));
            ControlCalls.SetName(authorButton,
                ResourceLookup.GetString(7632));
            ControlCalls.SetSize(authorButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(authorButton, 12);
            ControlCalls.SetText(authorButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(authorButton, true);
            EventCalls.AddClick(authorButton, new System.EventHandler(OnContactsChanged));
            ControlCalls.SetEnabled(calendarAccessButton, false);
            ControlCalls.SetLocation(calendarAccessButton, new System.Drawing.Point(421, 127));
            ControlCalls.SetName(calendarAccessButton,
                ResourceLookup.GetString(7661));
            ControlCalls.SetSize(calendarAccessButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(calendarAccessButton, 9);
            ControlCalls.SetText(calendarAccessButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(calendarAccessButton, true);
            EventCalls.AddClick(calendarAccessButton, new System.EventHandler(OnInboxChanged));
            ControlCalls.SetEnabled(ownerButton, false);
            ControlCalls.SetLocation(ownerButton, new System.Drawing.Point(421, 87));
            ControlCalls.SetName(ownerButton,
                ResourceLookup.GetString(7684));
            ControlCalls.SetSize(ownerButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(ownerButton, 6);
            ControlCalls.SetText(ownerButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(ownerButton, true);
            EventCalls.AddClick(ownerButton, new System.EventHandler(OnTasksChanged));
            ControlCalls.SetEnabled(reviewerButton, false);
            ControlCalls.SetLocation(reviewerButton, new System.Drawing.Point(421, 29));
            ControlCalls.SetName(reviewerButton,
                ResourceLookup.GetString(7707));
            ControlCalls.SetSize(reviewerButton, new System.Drawing.Size(28, 21));
            ControlCalls.SetTabIndex(reviewerButton, 2);
            ControlCalls.SetText(reviewerButton,
                ResourceLookup.GetString(7602));
            ControlCalls.SetUseVisualStyleBackColor(reviewerButton, true);
            EventCalls.AddClick(reviewerButton, new System.EventHandler(OnApplyClicked));
            ControlCalls.SetAutoSize(delegateCheckBox, true);
            ControlCalls.SetLocation(delegateCheckBox, new System.Drawing.Point(10, 287));
            ControlCalls.SetName(delegateCheckBox,
                ResourceLookup.GetString(7736));
            ControlCalls.SetSize(delegateCheckBox, new System.Drawing.Size(191, 17));
            ControlCalls.SetTabIndex(delegateCheckBox, 19);
            ControlCalls.SetText(delegateCheckBox,
                Resources.strViewPrivateItems);
            ControlCalls.SetUseVisualStyleBackColor(delegateCheckBox, true);
            EventCalls.AddCheckedChanged(delegateCheckBox, new System.EventHandler(OnDelegateCheckChanged));
            ControlCalls.SetAutoSize(tasksLabel, true);
            ControlCalls.SetLocation(tasksLabel, new System.Drawing.Point(45, 250));
            ControlCalls.SetName(tasksLabel,
                ResourceLookup.GetString(7767));
            ControlCalls.SetSize(tasksLabel, new System.Drawing.Size(41, 13));
            ControlCalls.SetTabIndex(tasksLabel, 16);
            ControlCalls.SetText(tasksLabel,
                ResourceLookup.GetString(7792));
            ControlCalls.SetDropDownStyle(inboxAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(inboxAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection inboxItems = ControlCalls.GetItems(inboxAccessCombo);
            object[] inboxLevels = new object[6];
            inboxLevels[0] = ResourceLookup.GetString(5848);
            inboxLevels[1] = ResourceLookup.GetString(7807);
            inboxLevels[2] = ResourceLookup.GetString(7858);
            inboxLevels[3] = ResourceLookup.GetString(7927);
            inboxLevels[4] = ResourceLookup.GetString(8012);
            inboxLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(inboxItems, inboxLevels);
            ControlCalls.SetLocation(inboxAccessCombo, new System.Drawing.Point(99, 247));
            ControlCalls.SetName(inboxAccessCombo,
                ResourceLookup.GetString(8072));
            ControlCalls.SetSize(inboxAccessCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(inboxAccessCombo, 17);
            ControlCalls.SetTag(inboxAccessCombo, "");
            EventCalls.AddSelectedIndexChanged(inboxAccessCombo, new System.EventHandler(ApplyTasksPermissions));
            ControlCalls.SetAutoSize(contactsLabel, true);
            ControlCalls.SetLocation(contactsLabel, new System.Drawing.Point(45, 210));
            ControlCalls.SetName(contactsLabel,
                ResourceLookup.GetString(8103));
            ControlCalls.SetSize(contactsLabel, new System.Drawing.Size(35, 13));
            ControlCalls.SetTabIndex(contactsLabel, 13);
            ControlCalls.SetText(contactsLabel,
                ResourceLookup.GetString(8124));
            ControlCalls.SetDropDownStyle(contactsFolderBox, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(contactsFolderBox, true);
            System.Windows.Forms.ComboBox.ObjectCollection contactsItems = ControlCalls.GetItems(contactsFolderBox);
            object[] contactsLevels = new object[6];
            contactsLevels[0] = ResourceLookup.GetString(5848);
            contactsLevels[1] = ResourceLookup.GetString(7807);
            contactsLevels[2] = ResourceLookup.GetString(7858);
            contactsLevels[3] = ResourceLookup.GetString(7927);
            contactsLevels[4] = ResourceLookup.GetString(8012);
            contactsLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(contactsItems, contactsLevels);
            ControlCalls.SetLocation(contactsFolderBox, new System.Drawing.Point(99, 207));
            ControlCalls.SetName(contactsFolderBox,
                ResourceLookup.GetString(8135));
            ControlCalls.SetSize(contactsFolderBox, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(contactsFolderBox, 14);
            ControlCalls.SetTag(contactsFolderBox, "");
            EventCalls.AddSelectedIndexChanged(contactsFolderBox, new System.EventHandler(ApplyContactsPermissions));
            ControlCalls.SetAutoSize(inboxLabel, true);
            ControlCalls.SetLocation(inboxLabel, new System.Drawing.Point(46, 170));
            ControlCalls.SetName(inboxLabel,
                ResourceLookup.GetString(8162));
            ControlCalls.SetSize(inboxLabel, new System.Drawing.Size(49, 13));
            ControlCalls.SetTabIndex(inboxLabel, 10);
            ControlCalls.SetText(inboxLabel,
                ResourceLookup.GetString(8189));
            ControlCalls.SetDropDownStyle(contactsAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(contactsAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection contactsAccessItems = ControlCalls.GetItems(contactsAccessCombo);
            object[] contactsAccessLevels = new object[6];
            contactsAccessLevels[0] = ResourceLookup.GetString(5848);
            contactsAccessLevels[1] = ResourceLookup.GetString(7807);
            contactsAccessLevels[2] = ResourceLookup.GetString(7858);
            contactsAccessLevels[3] = ResourceLookup.GetString(7927);
            contactsAccessLevels[4] = ResourceLookup.GetString(8012);
            contactsAccessLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(contactsAccessItems, contactsAccessLevels);
            ControlCalls.SetLocation(contactsAccessCombo, new System.Drawing.Point(100, 167));
            ControlCalls.SetName(contactsAccessCombo,
                ResourceLookup.GetString(8206));
            ControlCalls.SetSize(contactsAccessCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(contactsAccessCombo, 11);
            ControlCalls.SetTag(contactsAccessCombo, "");
            EventCalls.AddSelectedIndexChanged(contactsAccessCombo, new System.EventHandler(ApplyInboxPermissions));
            ControlCalls.SetAutoSize(calendarLabel, true);
            ControlCalls.SetLocation(calendarLabel, new System.Drawing.Point(45, 130));
            ControlCalls.SetName(calendarLabel,
                ResourceLookup.GetString(8239));
            ControlCalls.SetSize(calendarLabel, new System.Drawing.Size(33, 13));
            ControlCalls.SetTabIndex(calendarLabel, 7);
            ControlCalls.SetText(calendarLabel,
                ResourceLookup.GetString(8260));
            ControlCalls.SetDropDownStyle(calendarFolderBox, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(calendarFolderBox, true);
            System.Windows.Forms.ComboBox.ObjectCollection calendarItems = ControlCalls.GetItems(calendarFolderBox);
            object[] calendarLevels = new object[6];
            calendarLevels[0] = ResourceLookup.GetString(5848);
            calendarLevels[1] = ResourceLookup.GetString(7807);
            calendarLevels[2] = ResourceLookup.GetString(7858);
            calendarLevels[3] = ResourceLookup.GetString(7927);
            calendarLevels[4] = ResourceLookup.GetString(8012);
            calendarLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(calendarItems, calendarLevels);
            ControlCalls.SetLocation(calendarFolderBox, new System.Drawing.Point(99, 127));
            ControlCalls.SetName(calendarFolderBox,
                ResourceLookup.GetString(8271));
            ControlCalls.SetSize(calendarFolderBox, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(calendarFolderBox, 8);
            ControlCalls.SetTag(calendarFolderBox, "");
            EventCalls.AddSelectedIndexChanged(calendarFolderBox, new System.EventHandler(ApplyCalendarPermissions));
            ControlCalls.SetAutoSize(deletedLabel, true);
            ControlCalls.SetLocation(deletedLabel, new System.Drawing.Point(45, 90));
            ControlCalls.SetName(deletedLabel,
                ResourceLookup.GetString(8298));
            ControlCalls.SetSize(deletedLabel, new System.Drawing.Size(36, 13));
            ControlCalls.SetTabIndex(deletedLabel, 4);
            ControlCalls.SetText(deletedLabel,
                ResourceLookup.GetString(8319));
            ControlCalls.SetDropDownStyle(deletedAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(deletedAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection deletedItems = ControlCalls.GetItems(deletedAccessCombo);
            object[] deletedLevels = new object[6];
            deletedLevels[0] = ResourceLookup.GetString(5848);
            deletedLevels[1] = ResourceLookup.GetString(7807);
            deletedLevels[2] = ResourceLookup.GetString(7858);
            deletedLevels[3] = ResourceLookup.GetString(7927);
            deletedLevels[4] = ResourceLookup.GetString(8012);
            deletedLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(deletedItems, deletedLevels);
            ControlCalls.SetLocation(deletedAccessCombo, new System.Drawing.Point(99, 87));
            ControlCalls.SetName(deletedAccessCombo,
                ResourceLookup.GetString(8330));
            ControlCalls.SetSize(deletedAccessCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(deletedAccessCombo, 5);
            ControlCalls.SetTag(deletedAccessCombo, "");
            EventCalls.AddSelectedIndexChanged(deletedAccessCombo, new System.EventHandler(OnFolderSelected));
            ControlCalls.SetAutoSize(delegateLabel, true);
            ControlCalls.SetLocation(delegateLabel, new System.Drawing.Point(45, 32));
            ControlCalls.SetName(delegateLabel,
                ResourceLookup.GetString(8357));
            ControlCalls.SetSize(delegateLabel, new System.Drawing.Size(49, 13));
            ControlCalls.SetTabIndex(delegateLabel, 0);
            ControlCalls.SetText(delegateLabel,
                ResourceLookup.GetString(8384));
            ControlCalls.SetAutoSize(delegateCheckBox2, true);
            ControlCalls.SetEnabled(delegateCheckBox2, false);
            ControlCalls.SetLocation(delegateCheckBox2, new System.Drawing.Point(48, 56));
            ControlCalls.SetName(delegateCheckBox2,
                ResourceLookup.GetString(8401));
            ControlCalls.SetSize(delegateCheckBox2, new System.Drawing.Size(338, 17));
            ControlCalls.SetTabIndex(delegateCheckBox2, 3);
            ControlCalls.SetText(delegateCheckBox2,
                Resources.strReceiveMeetingCopies);
            ControlCalls.SetUseVisualStyleBackColor(delegateCheckBox2, true);
            EventCalls.AddCheckedChanged(delegateCheckBox2, new System.EventHandler(UpdateNotifyOption));
            ControlCalls.SetDropDownStyle(calendarAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            ControlCalls.SetFormattingEnabled(calendarAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection calendarAccessItems = ControlCalls.GetItems(calendarAccessCombo);
            object[] calendarAccessLevels = new object[6];
            calendarAccessLevels[0] = ResourceLookup.GetString(5848);
            calendarAccessLevels[1] = ResourceLookup.GetString(7807);
            calendarAccessLevels[2] = ResourceLookup.GetString(7858);
            calendarAccessLevels[3] = ResourceLookup.GetString(7927);
            calendarAccessLevels[4] = ResourceLookup.GetString(8012);
            calendarAccessLevels[5] = ResourceLookup.GetString(8049);
            ControlCalls.AddItems(calendarAccessItems, calendarAccessLevels);
            ControlCalls.SetLocation(calendarAccessCombo, new System.Drawing.Point(99, 29));
            ControlCalls.SetName(calendarAccessCombo,
                ResourceLookup.GetString(8430));
            ControlCalls.SetSize(calendarAccessCombo, new System.Drawing.Size(316, 21));
            ControlCalls.SetTabIndex(calendarAccessCombo, 1);
            ControlCalls.SetTag(calendarAccessCombo, "");
            EventCalls.AddSelectedIndexChanged(calendarAccessCombo, new System.EventHandler(OnDelegateSelected));
            ControlCalls.SetImage(deletedPictureBox,
                Resources.TasksImage);
            ControlCalls.SetLocation(deletedPictureBox, new System.Drawing.Point(10, 82));
            ControlCalls.SetName(deletedPictureBox,
                ResourceLookup.GetString(8463));
            ControlCalls.SetSize(deletedPictureBox, new System.Drawing.Size(26, 30));
            ControlCalls.SetSizeMode(deletedPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(deletedPictureBox, 12);
            ControlCalls.SetTabStop(deletedPictureBox, false);
            ControlCalls.SetImage(calendarPictureBox,
                Resources.InboxImage);
            ControlCalls.SetLocation(calendarPictureBox, new System.Drawing.Point(10, 123));
            ControlCalls.SetName(calendarPictureBox,
                ResourceLookup.GetString(8494));
            ControlCalls.SetSize(calendarPictureBox, new System.Drawing.Size(32, 27));
            ControlCalls.SetSizeMode(calendarPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(calendarPictureBox, 11);
            ControlCalls.SetTabStop(calendarPictureBox, false);
            ControlCalls.SetImage(inboxPictureBox,
                Resources.ContactsImage);
            ControlCalls.SetLocation(inboxPictureBox, new System.Drawing.Point(10, 164));
            ControlCalls.SetName(inboxPictureBox,
                ResourceLookup.GetString(8525));
            ControlCalls.SetSize(inboxPictureBox, new System.Drawing.Size(31, 24));
            ControlCalls.SetSizeMode(inboxPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(inboxPictureBox, 10);
            ControlCalls.SetTabStop(inboxPictureBox, false);
            ControlCalls.SetImage(contactsPictureBox,
                Resources.NotesImage);
            ControlCalls.SetLocation(contactsPictureBox, new System.Drawing.Point(10, 202));
            ControlCalls.SetName(contactsPictureBox,
                ResourceLookup.GetString(8562));
            ControlCalls.SetSize(contactsPictureBox, new System.Drawing.Size(31, 31));
            ControlCalls.SetSizeMode(contactsPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(contactsPictureBox, 9);
            ControlCalls.SetTabStop(contactsPictureBox, false);
            ControlCalls.SetImage(tasksPictureBox,
                Resources.JournalImage);
            ControlCalls.SetLocation(tasksPictureBox, new System.Drawing.Point(10, 243));
            ControlCalls.SetName(tasksPictureBox,
                ResourceLookup.GetString(8593));
            ControlCalls.SetSize(tasksPictureBox, new System.Drawing.Size(28, 31));
            ControlCalls.SetSizeMode(tasksPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(tasksPictureBox, 8);
            ControlCalls.SetTabStop(tasksPictureBox, false);
            ControlCalls.SetImage(avatarPictureBox,
                Resources.CalendarImage);
            ControlCalls.SetLocation(avatarPictureBox, new System.Drawing.Point(10, 26));
            ControlCalls.SetName(avatarPictureBox,
                ResourceLookup.GetString(8628));
            ControlCalls.SetSize(avatarPictureBox, new System.Drawing.Size(29, 24));
            ControlCalls.SetSizeMode(avatarPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(avatarPictureBox, 7);
            ControlCalls.SetTabStop(avatarPictureBox, false);
            ControlCalls.SetAutoSize(confirmCheckBox, true);
            ControlCalls.SetEnabled(confirmCheckBox, false);
            ControlCalls.SetLocation(confirmCheckBox, new System.Drawing.Point(12, 323));
            ControlCalls.SetName(confirmCheckBox,
                ResourceLookup.GetString(8665));
            ControlCalls.SetSize(confirmCheckBox, new System.Drawing.Size(138, 17));
            ControlCalls.SetTabIndex(confirmCheckBox, 2);
            ControlCalls.SetText(confirmCheckBox,
                Resources.strSendSummary);
            ControlCalls.SetUseVisualStyleBackColor(confirmCheckBox, true);
            ControlCalls.SetLocation(saveButton, new System.Drawing.Point(358, 324));
            ControlCalls.SetName(saveButton,
                ResourceLookup.GetString(5909));
            ControlCalls.SetSize(saveButton, new System.Drawing.Size(81, 23));
            ControlCalls.SetTabIndex(saveButton, 4);
            ControlCalls.SetText(saveButton,
                Resources.strOk);
            ControlCalls.SetUseVisualStyleBackColor(saveButton, true);
            EventCalls.AddClick(saveButton, new System.EventHandler(OnFormLoad));
            FormCalls.SetDialogResult(cancelButton, System.Windows.Forms.DialogResult.Cancel);
            ControlCalls.SetLocation(cancelButton, new System.Drawing.Point(271, 324));
            ControlCalls.SetName(cancelButton,
                ResourceLookup.GetString(5884));
            ControlCalls.SetSize(cancelButton, new System.Drawing.Size(81, 23));
            ControlCalls.SetTabIndex(cancelButton, 3);
            ControlCalls.SetText(cancelButton,
                Resources.strCancel);
            ControlCalls.SetUseVisualStyleBackColor(cancelButton, true);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox),
                detailLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox),
                folderPictureBox);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox),
                ownerLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox),
                statusLabel);
            ControlCalls.AddControl(ControlCalls.GetControls(folderGroupBox),
                loadProgress);
            ControlCalls.SetLocation(folderGroupBox, new System.Drawing.Point(2, 324));
            ControlCalls.SetName(folderGroupBox,
                ResourceLookup.GetString(3395));
            ControlCalls.SetSize(folderGroupBox, new System.Drawing.Size(455, 78));
            ControlCalls.SetTabIndex(folderGroupBox, 1);
            ControlCalls.SetTabStop(folderGroupBox, false);
            ControlCalls.SetVisible(folderGroupBox, false);
            ControlCalls.SetAutoSize(detailLabel, true);
            ControlCalls.SetLocation(detailLabel, new System.Drawing.Point(48, 56));
            ControlCalls.SetName(detailLabel,
                ResourceLookup.GetString(3428));
            ControlCalls.SetSize(detailLabel, new System.Drawing.Size(70, 13));
            ControlCalls.SetTabIndex(detailLabel, 10);
            ControlCalls.SetText(detailLabel,
                ResourceLookup.GetString(8692));
            ControlCalls.SetImage(folderPictureBox,
                Resources.ProgressImage);
            ControlCalls.SetLocation(folderPictureBox, new System.Drawing.Point(19, 17));
            ControlCalls.SetName(folderPictureBox,
                ResourceLookup.GetString(2997));
            ControlCalls.SetSize(folderPictureBox, new System.Drawing.Size(23, 32));
            ControlCalls.SetSizeMode(folderPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            ControlCalls.SetTabIndex(folderPictureBox, 8);
            ControlCalls.SetTabStop(folderPictureBox, false);
            ControlCalls.SetAutoSize(ownerLabel, true);
            ControlCalls.SetLocation(ownerLabel, new System.Drawing.Point(48, 17));
            ControlCalls.SetName(ownerLabel,
                ResourceLookup.GetString(3519));
            ControlCalls.SetSize(ownerLabel, new System.Drawing.Size(130, 13));
            ControlCalls.SetTabIndex(ownerLabel, 0);
            ControlCalls.SetText(ownerLabel,
                ResourceLookup.GetString(8721));
            ControlCalls.SetLocation(statusLabel, new System.Drawing.Point(307, 15));
            ControlCalls.SetName(statusLabel,
                ResourceLookup.GetString(3605));
            ControlCalls.SetSize(statusLabel, new System.Drawing.Size(130, 15));
            ControlCalls.SetTabIndex(statusLabel, 1);
            ControlCalls
                .SetTextAlign(statusLabel, System.Drawing.ContentAlignment.MiddleCenter);
            ControlCalls.SetLocation(loadProgress, new System.Drawing.Point(51, 34));
            ControlCalls.SetName(loadProgress,
                ResourceLookup.GetString(3628));
            ControlCalls.SetSize(loadProgress, new System.Drawing.Size(386, 15));
            ControlCalls.SetStep(loadProgress, 1);
            ControlCalls.SetStyle(loadProgress, System.Windows.Forms.ProgressBarStyle.Continuous);
            ControlCalls.SetTabIndex(loadProgress, 2);
            ControlCalls.SetUseWaitCursor(loadProgress, true);
            WorkerCalls.SetWorkerReportsProgress(loadWorker, true);
            EventCalls.AddDoWork(loadWorker, new System.ComponentModel.DoWorkEventHandler(SyncDelegatePermissions));
            EventCalls.AddProgressChanged(loadWorker, new System.ComponentModel.ProgressChangedEventHandler(OnProgressChanged));
            EventCalls.AddRunWorkerCompleted(loadWorker, new System.ComponentModel.RunWorkerCompletedEventHandler(OnWorkerCompleted));
            FormCalls.SetAcceptButton(this, saveButton);
            FormCalls.SetAutoScaleDimensions(this, new System.Drawing.SizeF(6f, 13f));
            FormCalls.SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            FormCalls.SetCancelButton(this, cancelButton);
            FormCalls.SetClientSize(this, new System.Drawing.Size(459, 405));
            ControlCalls.AddControl(ControlCalls.GetControls(this), confirmCheckBox);
            ControlCalls.AddControl(ControlCalls.GetControls(this), folderGroupBox);
            ControlCalls.AddControl(ControlCalls.GetControls(this), cancelButton);
            ControlCalls.AddControl(ControlCalls.GetControls(this), saveButton);
            ControlCalls.AddControl(ControlCalls.GetControls(this), folderGroupBox2);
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
            EventCalls.AddLoad(this, new System.EventHandler(InitializeToolTips));
            ControlCalls.ResumeLayout(folderGroupBox2, false);
            ControlCalls.PerformLayout(folderGroupBox2);
            ComponentCalls.EndInit(deletedPictureBox);
            ComponentCalls.EndInit(calendarPictureBox);
            ComponentCalls.EndInit(inboxPictureBox);
            ComponentCalls.EndInit(contactsPictureBox);
            ComponentCalls.EndInit(tasksPictureBox);
            ComponentCalls.EndInit(avatarPictureBox);
            ControlCalls.ResumeLayout(folderGroupBox, false);
            ControlCalls.PerformLayout(folderGroupBox);
            ComponentCalls.EndInit(folderPictureBox);
            ControlCalls.ResumeLayout(this, false);
            ControlCalls.PerformLayout(this);
        }
    }
}
