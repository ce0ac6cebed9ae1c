namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the dialog's controls, positions them and wires their event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = SingletonHolder13.Invoke();
            System.ComponentModel.ComponentResourceManager resources = SingletonHolder0172.Invoke(Holder006
                .Invoke(typeof(DelegatePermissionsForm).TypeHandle));
            iconImages
                = SingletonHolder0772.Invoke(components);
            folderGroupBox2 = SingletonHolder048.Invoke();
            contributorButton = SingletonHolder432.Invoke();
            contactsAccessButton = SingletonHolder432.Invoke();
            authorButton = SingletonHolder432.Invoke();
            calendarAccessButton = SingletonHolder432.Invoke();
            ownerButton = SingletonHolder432.Invoke();
            reviewerButton = SingletonHolder432.Invoke();
            delegateCheckBox = SingletonHolder006.Invoke();
            tasksLabel = InstanceHolder058.Invoke();
            inboxAccessCombo = InstanceHolder009.Invoke();
            contactsLabel = InstanceHolder058.Invoke();
            contactsFolderBox = InstanceHolder009.Invoke();
            inboxLabel = InstanceHolder058.Invoke();
            contactsAccessCombo = InstanceHolder009.Invoke();
            calendarLabel = InstanceHolder058.Invoke();
            calendarFolderBox = InstanceHolder009.Invoke();
            deletedLabel = InstanceHolder058.Invoke();
            deletedAccessCombo = InstanceHolder009.Invoke();
            delegateLabel = InstanceHolder058.Invoke();
            delegateCheckBox2 = SingletonHolder006.Invoke();
            calendarAccessCombo = InstanceHolder009.Invoke();
            deletedPictureBox = SingletonHolder060.Invoke();
            calendarPictureBox = SingletonHolder060.Invoke();
            inboxPictureBox = SingletonHolder060.Invoke();
            contactsPictureBox = SingletonHolder060.Invoke();
            tasksPictureBox = SingletonHolder060.Invoke();
            avatarPictureBox = SingletonHolder060.Invoke();
            confirmCheckBox = SingletonHolder006.Invoke();
            saveButton = SingletonHolder432.Invoke();
            cancelButton = SingletonHolder432.Invoke();
            folderGroupBox = SingletonHolder048.Invoke();
            detailLabel = InstanceHolder058.Invoke();
            folderPictureBox = SingletonHolder060.Invoke();
            ownerLabel = InstanceHolder058.Invoke();
            statusLabel = InstanceHolder058.Invoke();
            loadProgress = SingletonHolder1033.Invoke();
            loadWorker = RadioGroup.Invoke();
            SingletonHolder992.Call(folderGroupBox2);
            SingletonHolder812.Call(deletedPictureBox);
            SingletonHolder812.Call(calendarPictureBox);
            SingletonHolder812.Call(inboxPictureBox);
            SingletonHolder812.Call(contactsPictureBox);
            SingletonHolder812.Call(tasksPictureBox);
            SingletonHolder812.Call(avatarPictureBox);
            SingletonHolder992.Call(folderGroupBox);
            SingletonHolder812.Call(folderPictureBox);
            SingletonHolder992.Invoke(this);
            SingletonHolder52.Call(iconImages,
                (System.Windows.Forms.ImageListStreamer)InstanceHolder133.Call(resources, ResourceLookup
                    .GetString(2256)));
            Holder041.Call(iconImages, InstanceHolder055.Invoke());
            ScrollMonitor.Call(SingletonHolder0382.Call(iconImages),
                0, ResourceLookup.GetString(2313));
            ScrollMonitor.Call(SingletonHolder0382.Call(iconImages),
                1, ResourceLookup.GetString(2330));
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                contributorButton);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                contactsAccessButton);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                authorButton);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                calendarAccessButton);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                ownerButton);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                reviewerButton);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                delegateCheckBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                tasksLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                inboxAccessCombo);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                contactsLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                contactsFolderBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                inboxLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                contactsAccessCombo);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                calendarLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                calendarFolderBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                deletedLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                deletedAccessCombo);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                delegateLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                delegateCheckBox2);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                calendarAccessCombo);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                deletedPictureBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                calendarPictureBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                inboxPictureBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                contactsPictureBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                tasksPictureBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox2),
                avatarPictureBox);
            SingletonHolder1194.Call(folderGroupBox2, new System.Drawing.Point(2, 3));
            SingletonHolder1003.Call(folderGroupBox2,
                ResourceLookup.GetString(2413));
            SingletonHolder80.Call(folderGroupBox2, new System.Drawing.Size(455, 315));
            SingletonHolder372.Call(folderGroupBox2, 0);
            SingletonHolder126.Call(folderGroupBox2, false);
            SingletonHolder25.Call(folderGroupBox2,
                ResourceLookup.GetString(7488));
            TransformStack.Call(contributorButton, false);
            SingletonHolder1194.Call(contributorButton, new System.Drawing.Point(421, 247));
            SingletonHolder1003.Call(contributorButton,
                ResourceLookup.GetString(7575));
            SingletonHolder80.Call(contributorButton, new System.Drawing.Size(28, 21));
            SingletonHolder372.Call(contributorButton, 18);
            SingletonHolder25.Call(contributorButton,
                ResourceLookup.GetString(7602));
            InstanceHolder047.Call(contributorButton, true);
            Holder003.Call(contributorButton, new System.EventHandler(OnJournalChanged));
            TransformStack.Call(contactsAccessButton, false);
            SingletonHolder1194.Call(contactsAccessButton, new System.Drawing.Point(421, 207));
            SingletonHolder1003.Call(contactsAccessButton,
                ResourceLookup.GetString(7609));
            SingletonHolder80.Call(contactsAccessButton, new System.Drawing.Size(28, 21));
            SingletonHolder372.Call(contactsAccessButton, 15);
            SingletonHolder25.Call(contactsAccessButton,
                ResourceLookup.GetString(7602));
            InstanceHolder047.Call(contactsAccessButton, true);
            Holder003.Call(contactsAccessButton, new System.EventHandler(OnNotesChanged));
            TransformStack.Call(authorButton, false);
            SingletonHolder1194.Call(authorButton, new System.Drawing.Point(421, 167));
            SingletonHolder1003.Call(authorButton,
                ResourceLookup.GetString(7632));
            SingletonHolder80.Call(authorButton, new System.Drawing.Size(28, 21));
            SingletonHolder372.Call(authorButton, 12);
            SingletonHolder25.Call(authorButton,
                ResourceLookup.GetString(7602));
            InstanceHolder047.Call(authorButton, true);
            Holder003.Call(authorButton, new System.EventHandler(OnContactsChanged));
            TransformStack.Call(calendarAccessButton, false);
            SingletonHolder1194.Call(calendarAccessButton, new System.Drawing.Point(421, 127));
            SingletonHolder1003.Call(calendarAccessButton,
                ResourceLookup.GetString(7661));
            SingletonHolder80.Call(calendarAccessButton, new System.Drawing.Size(28, 21));
            SingletonHolder372.Call(calendarAccessButton, 9);
            SingletonHolder25.Call(calendarAccessButton,
                ResourceLookup.GetString(7602));
            InstanceHolder047.Call(calendarAccessButton, true);
            Holder003.Call(calendarAccessButton, new System.EventHandler(OnInboxChanged));
            TransformStack.Call(ownerButton, false);
            SingletonHolder1194.Call(ownerButton, new System.Drawing.Point(421, 87));
            SingletonHolder1003.Call(ownerButton,
                ResourceLookup.GetString(7684));
            SingletonHolder80.Call(ownerButton, new System.Drawing.Size(28, 21));
            SingletonHolder372.Call(ownerButton, 6);
            SingletonHolder25.Call(ownerButton,
                ResourceLookup.GetString(7602));
            InstanceHolder047.Call(ownerButton, true);
            Holder003.Call(ownerButton, new System.EventHandler(OnTasksChanged));
            TransformStack.Call(reviewerButton, false);
            SingletonHolder1194.Call(reviewerButton, new System.Drawing.Point(421, 29));
            SingletonHolder1003.Call(reviewerButton,
                ResourceLookup.GetString(7707));
            SingletonHolder80.Call(reviewerButton, new System.Drawing.Size(28, 21));
            SingletonHolder372.Call(reviewerButton, 2);
            SingletonHolder25.Call(reviewerButton,
                ResourceLookup.GetString(7602));
            InstanceHolder047.Call(reviewerButton, true);
            Holder003.Call(reviewerButton, new System.EventHandler(OnApplyClicked));
            SingletonHolder60.Call(delegateCheckBox, true);
            SingletonHolder1194.Call(delegateCheckBox, new System.Drawing.Point(10, 287));
            SingletonHolder1003.Call(delegateCheckBox,
                ResourceLookup.GetString(7736));
            SingletonHolder80.Call(delegateCheckBox, new System.Drawing.Size(191, 17));
            SingletonHolder372.Call(delegateCheckBox, 19);
            SingletonHolder25.Call(delegateCheckBox, Holder065
                .Invoke());
            InstanceHolder047.Call(delegateCheckBox, true);
            ClockSource.Call(delegateCheckBox, new System.EventHandler(OnDelegateCheckChanged));
            SingletonHolder60.Call(tasksLabel, true);
            SingletonHolder1194.Call(tasksLabel, new System.Drawing.Point(45, 250));
            SingletonHolder1003.Call(tasksLabel,
                ResourceLookup.GetString(7767));
            SingletonHolder80.Call(tasksLabel, new System.Drawing.Size(41, 13));
            SingletonHolder372.Call(tasksLabel, 16);
            SingletonHolder25.Call(tasksLabel,
                ResourceLookup.GetString(7792));
            PixelBuffer.Call(inboxAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            SingletonHolder0611.Call(inboxAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection inboxItems = SingletonHolder62.Call(inboxAccessCombo);
            object[] inboxLevels = new object[6];
            inboxLevels[0] = ResourceLookup.GetString(5848);
            inboxLevels[1] = ResourceLookup.GetString(7807);
            inboxLevels[2] = ResourceLookup.GetString(7858);
            inboxLevels[3] = ResourceLookup.GetString(7927);
            inboxLevels[4] = ResourceLookup.GetString(8012);
            inboxLevels[5] = ResourceLookup.GetString(8049);
            RegexCompiler.Call(inboxItems, inboxLevels);
            SingletonHolder1194.Call(inboxAccessCombo, new System.Drawing.Point(99, 247));
            SingletonHolder1003.Call(inboxAccessCombo,
                ResourceLookup.GetString(8072));
            SingletonHolder80.Call(inboxAccessCombo, new System.Drawing.Size(316, 21));
            SingletonHolder372.Call(inboxAccessCombo, 17);
            SingletonHolder0632.Call(inboxAccessCombo, "");
            SingletonHolder1283.Call(inboxAccessCombo, new System.EventHandler(ApplyTasksPermissions));
            SingletonHolder60.Call(contactsLabel, true);
            SingletonHolder1194.Call(contactsLabel, new System.Drawing.Point(45, 210));
            SingletonHolder1003.Call(contactsLabel,
                ResourceLookup.GetString(8103));
            SingletonHolder80.Call(contactsLabel, new System.Drawing.Size(35, 13));
            SingletonHolder372.Call(contactsLabel, 13);
            SingletonHolder25.Call(contactsLabel,
                ResourceLookup.GetString(8124));
            PixelBuffer.Call(contactsFolderBox, System.Windows.Forms.ComboBoxStyle.DropDownList);
            SingletonHolder0611.Call(contactsFolderBox, true);
            System.Windows.Forms.ComboBox.ObjectCollection contactsItems = SingletonHolder62.Call(contactsFolderBox);
            object[] contactsLevels = new object[6];
            contactsLevels[0] = ResourceLookup.GetString(5848);
            contactsLevels[1] = ResourceLookup.GetString(7807);
            contactsLevels[2] = ResourceLookup.GetString(7858);
            contactsLevels[3] = ResourceLookup.GetString(7927);
            contactsLevels[4] = ResourceLookup.GetString(8012);
            contactsLevels[5] = ResourceLookup.GetString(8049);
            RegexCompiler.Call(contactsItems, contactsLevels);
            SingletonHolder1194.Call(contactsFolderBox, new System.Drawing.Point(99, 207));
            SingletonHolder1003.Call(contactsFolderBox,
                ResourceLookup.GetString(8135));
            SingletonHolder80.Call(contactsFolderBox, new System.Drawing.Size(316, 21));
            SingletonHolder372.Call(contactsFolderBox, 14);
            SingletonHolder0632.Call(contactsFolderBox, "");
            SingletonHolder1283.Call(contactsFolderBox, new System.EventHandler(ApplyContactsPermissions));
            SingletonHolder60.Call(inboxLabel, true);
            SingletonHolder1194.Call(inboxLabel, new System.Drawing.Point(46, 170));
            SingletonHolder1003.Call(inboxLabel,
                ResourceLookup.GetString(8162));
            SingletonHolder80.Call(inboxLabel, new System.Drawing.Size(49, 13));
            SingletonHolder372.Call(inboxLabel, 10);
            SingletonHolder25.Call(inboxLabel,
                ResourceLookup.GetString(8189));
            PixelBuffer.Call(contactsAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            SingletonHolder0611.Call(contactsAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection contactsAccessItems = SingletonHolder62.Call(contactsAccessCombo);
            object[] contactsAccessLevels = new object[6];
            contactsAccessLevels[0] = ResourceLookup.GetString(5848);
            contactsAccessLevels[1] = ResourceLookup.GetString(7807);
            contactsAccessLevels[2] = ResourceLookup.GetString(7858);
            contactsAccessLevels[3] = ResourceLookup.GetString(7927);
            contactsAccessLevels[4] = ResourceLookup.GetString(8012);
            contactsAccessLevels[5] = ResourceLookup.GetString(8049);
            RegexCompiler.Call(contactsAccessItems, contactsAccessLevels);
            SingletonHolder1194.Call(contactsAccessCombo, new System.Drawing.Point(100, 167));
            SingletonHolder1003.Call(contactsAccessCombo,
                ResourceLookup.GetString(8206));
            SingletonHolder80.Call(contactsAccessCombo, new System.Drawing.Size(316, 21));
            SingletonHolder372.Call(contactsAccessCombo, 11);
            SingletonHolder0632.Call(contactsAccessCombo, "");
            SingletonHolder1283.Call(contactsAccessCombo, new System.EventHandler(ApplyInboxPermissions));
            SingletonHolder60.Call(calendarLabel, true);
            SingletonHolder1194.Call(calendarLabel, new System.Drawing.Point(45, 130));
            SingletonHolder1003.Call(calendarLabel,
                ResourceLookup.GetString(8239));
            SingletonHolder80.Call(calendarLabel, new System.Drawing.Size(33, 13));
            SingletonHolder372.Call(calendarLabel, 7);
            SingletonHolder25.Call(calendarLabel,
                ResourceLookup.GetString(8260));
            PixelBuffer.Call(calendarFolderBox, System.Windows.Forms.ComboBoxStyle.DropDownList);
            SingletonHolder0611.Call(calendarFolderBox, true);
            System.Windows.Forms.ComboBox.ObjectCollection calendarItems = SingletonHolder62.Call(calendarFolderBox);
            object[] calendarLevels = new object[6];
            calendarLevels[0] = ResourceLookup.GetString(5848);
            calendarLevels[1] = ResourceLookup.GetString(7807);
            calendarLevels[2] = ResourceLookup.GetString(7858);
            calendarLevels[3] = ResourceLookup.GetString(7927);
            calendarLevels[4] = ResourceLookup.GetString(8012);
            calendarLevels[5] = ResourceLookup.GetString(8049);
            RegexCompiler.Call(calendarItems, calendarLevels);
            SingletonHolder1194.Call(calendarFolderBox, new System.Drawing.Point(99, 127));
            SingletonHolder1003.Call(calendarFolderBox,
                ResourceLookup.GetString(8271));
            SingletonHolder80.Call(calendarFolderBox, new System.Drawing.Size(316, 21));
            SingletonHolder372.Call(calendarFolderBox, 8);
            SingletonHolder0632.Call(calendarFolderBox, "");
            SingletonHolder1283.Call(calendarFolderBox, new System.EventHandler(ApplyCalendarPermissions));
            SingletonHolder60.Call(deletedLabel, true);
            SingletonHolder1194.Call(deletedLabel, new System.Drawing.Point(45, 90));
            SingletonHolder1003.Call(deletedLabel,
                ResourceLookup.GetString(8298));
            SingletonHolder80.Call(deletedLabel, new System.Drawing.Size(36, 13));
            SingletonHolder372.Call(deletedLabel, 4);
            SingletonHolder25.Call(deletedLabel,
                ResourceLookup.GetString(8319));
            PixelBuffer.Call(deletedAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            SingletonHolder0611.Call(deletedAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection deletedItems = SingletonHolder62.Call(deletedAccessCombo);
            object[] deletedLevels = new object[6];
            deletedLevels[0] = ResourceLookup.GetString(5848);
            deletedLevels[1] = ResourceLookup.GetString(7807);
            deletedLevels[2] = ResourceLookup.GetString(7858);
            deletedLevels[3] = ResourceLookup.GetString(7927);
            deletedLevels[4] = ResourceLookup.GetString(8012);
            deletedLevels[5] = ResourceLookup.GetString(8049);
            RegexCompiler.Call(deletedItems, deletedLevels);
            SingletonHolder1194.Call(deletedAccessCombo, new System.Drawing.Point(99, 87));
            SingletonHolder1003.Call(deletedAccessCombo,
                ResourceLookup.GetString(8330));
            SingletonHolder80.Call(deletedAccessCombo, new System.Drawing.Size(316, 21));
            SingletonHolder372.Call(deletedAccessCombo, 5);
            SingletonHolder0632.Call(deletedAccessCombo, "");
            SingletonHolder1283.Call(deletedAccessCombo, new System.EventHandler(OnFolderSelected));
            SingletonHolder60.Call(delegateLabel, true);
            SingletonHolder1194.Call(delegateLabel, new System.Drawing.Point(45, 32));
            SingletonHolder1003.Call(delegateLabel,
                ResourceLookup.GetString(8357));
            SingletonHolder80.Call(delegateLabel, new System.Drawing.Size(49, 13));
            SingletonHolder372.Call(delegateLabel, 0);
            SingletonHolder25.Call(delegateLabel,
                ResourceLookup.GetString(8384));
            SingletonHolder60.Call(delegateCheckBox2, true);
            TransformStack.Call(delegateCheckBox2, false);
            SingletonHolder1194.Call(delegateCheckBox2, new System.Drawing.Point(48, 56));
            SingletonHolder1003.Call(delegateCheckBox2,
                ResourceLookup.GetString(8401));
            SingletonHolder80.Call(delegateCheckBox2, new System.Drawing.Size(338, 17));
            SingletonHolder372.Call(delegateCheckBox2, 3);
            SingletonHolder25.Call(delegateCheckBox2, SingletonHolder0692
                .Invoke());
            InstanceHolder047.Call(delegateCheckBox2, true);
            ClockSource.Call(delegateCheckBox2, new System.EventHandler(UpdateNotifyOption));
            PixelBuffer.Call(calendarAccessCombo, System.Windows.Forms.ComboBoxStyle.DropDownList);
            SingletonHolder0611.Call(calendarAccessCombo, true);
            System.Windows.Forms.ComboBox.ObjectCollection calendarAccessItems = SingletonHolder62.Call(calendarAccessCombo);
            object[] calendarAccessLevels = new object[6];
            calendarAccessLevels[0] = ResourceLookup.GetString(5848);
            calendarAccessLevels[1] = ResourceLookup.GetString(7807);
            calendarAccessLevels[2] = ResourceLookup.GetString(7858);
            calendarAccessLevels[3] = ResourceLookup.GetString(7927);
            calendarAccessLevels[4] = ResourceLookup.GetString(8012);
            calendarAccessLevels[5] = ResourceLookup.GetString(8049);
            RegexCompiler.Call(calendarAccessItems, calendarAccessLevels);
            SingletonHolder1194.Call(calendarAccessCombo, new System.Drawing.Point(99, 29));
            SingletonHolder1003.Call(calendarAccessCombo,
                ResourceLookup.GetString(8430));
            SingletonHolder80.Call(calendarAccessCombo, new System.Drawing.Size(316, 21));
            SingletonHolder372.Call(calendarAccessCombo, 1);
            SingletonHolder0632.Call(calendarAccessCombo, "");
            SingletonHolder1283.Call(calendarAccessCombo, new System.EventHandler(OnDelegateSelected));
            SingletonHolder65.Call(deletedPictureBox, Holder118
                .Invoke());
            SingletonHolder1194.Call(deletedPictureBox, new System.Drawing.Point(10, 82));
            SingletonHolder1003.Call(deletedPictureBox,
                ResourceLookup.GetString(8463));
            SingletonHolder80.Call(deletedPictureBox, new System.Drawing.Size(26, 30));
            SingletonHolder1102.Call(deletedPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            SingletonHolder1314.Call(deletedPictureBox, 12);
            SingletonHolder052.Call(deletedPictureBox, false);
            SingletonHolder65.Call(calendarPictureBox, SingletonHolder0672
                .Invoke());
            SingletonHolder1194.Call(calendarPictureBox, new System.Drawing.Point(10, 123));
            SingletonHolder1003.Call(calendarPictureBox,
                ResourceLookup.GetString(8494));
            SingletonHolder80.Call(calendarPictureBox, new System.Drawing.Size(32, 27));
            SingletonHolder1102.Call(calendarPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            SingletonHolder1314.Call(calendarPictureBox, 11);
            SingletonHolder052.Call(calendarPictureBox, false);
            SingletonHolder65.Call(inboxPictureBox, SingletonHolder36
                .Invoke());
            SingletonHolder1194.Call(inboxPictureBox, new System.Drawing.Point(10, 164));
            SingletonHolder1003.Call(inboxPictureBox,
                ResourceLookup.GetString(8525));
            SingletonHolder80.Call(inboxPictureBox, new System.Drawing.Size(31, 24));
            SingletonHolder1102.Call(inboxPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            SingletonHolder1314.Call(inboxPictureBox, 10);
            SingletonHolder052.Call(inboxPictureBox, false);
            SingletonHolder65.Call(contactsPictureBox, InstanceHolder072
                .Invoke());
            SingletonHolder1194.Call(contactsPictureBox, new System.Drawing.Point(10, 202));
            SingletonHolder1003.Call(contactsPictureBox,
                ResourceLookup.GetString(8562));
            SingletonHolder80.Call(contactsPictureBox, new System.Drawing.Size(31, 31));
            SingletonHolder1102.Call(contactsPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            SingletonHolder1314.Call(contactsPictureBox, 9);
            SingletonHolder052.Call(contactsPictureBox, false);
            SingletonHolder65.Call(tasksPictureBox, UndoManager
                .Invoke());
            SingletonHolder1194.Call(tasksPictureBox, new System.Drawing.Point(10, 243));
            SingletonHolder1003.Call(tasksPictureBox,
                ResourceLookup.GetString(8593));
            SingletonHolder80.Call(tasksPictureBox, new System.Drawing.Size(28, 31));
            SingletonHolder1102.Call(tasksPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            SingletonHolder1314.Call(tasksPictureBox, 8);
            SingletonHolder052.Call(tasksPictureBox, false);
            SingletonHolder65.Call(avatarPictureBox, SingletonHolder10
                .Invoke());
            SingletonHolder1194.Call(avatarPictureBox, new System.Drawing.Point(10, 26));
            SingletonHolder1003.Call(avatarPictureBox,
                ResourceLookup.GetString(8628));
            SingletonHolder80.Call(avatarPictureBox, new System.Drawing.Size(29, 24));
            SingletonHolder1102.Call(avatarPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            SingletonHolder1314.Call(avatarPictureBox, 7);
            SingletonHolder052.Call(avatarPictureBox, false);
            SingletonHolder60.Call(confirmCheckBox, true);
            TransformStack.Call(confirmCheckBox, false);
            SingletonHolder1194.Call(confirmCheckBox, new System.Drawing.Point(12, 323));
            SingletonHolder1003.Call(confirmCheckBox,
                ResourceLookup.GetString(8665));
            SingletonHolder80.Call(confirmCheckBox, new System.Drawing.Size(138, 17));
            SingletonHolder372.Call(confirmCheckBox, 2);
            SingletonHolder25.Call(confirmCheckBox,
                SingletonHolder18.Invoke());
            InstanceHolder047.Call(confirmCheckBox, true);
            SingletonHolder1194.Call(saveButton, new System.Drawing.Point(358, 324));
            SingletonHolder1003.Call(saveButton,
                ResourceLookup.GetString(5909));
            SingletonHolder80.Call(saveButton, new System.Drawing.Size(81, 23));
            SingletonHolder372.Call(saveButton, 4);
            SingletonHolder25.Call(saveButton, SingletonHolder0192
                .Invoke());
            InstanceHolder047.Call(saveButton, true);
            Holder003.Call(saveButton, new System.EventHandler(OnFormLoad));
            InstanceHolder036.Call(cancelButton, System.Windows.Forms.DialogResult.Cancel);
            SingletonHolder1194.Call(cancelButton, new System.Drawing.Point(271, 324));
            SingletonHolder1003.Call(cancelButton,
                ResourceLookup.GetString(5884));
            SingletonHolder80.Call(cancelButton, new System.Drawing.Size(81, 23));
            SingletonHolder372.Call(cancelButton, 3);
            SingletonHolder25.Call(cancelButton, SingletonHolder683
                .Invoke());
            InstanceHolder047.Call(cancelButton, true);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox),
                detailLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox),
                folderPictureBox);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox),
                ownerLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox),
                statusLabel);
            SingletonHolder48.Call(InstanceHolder001.Call(folderGroupBox),
                loadProgress);
            SingletonHolder1194.Call(folderGroupBox, new System.Drawing.Point(2, 324));
            SingletonHolder1003.Call(folderGroupBox,
                ResourceLookup.GetString(3395));
            SingletonHolder80.Call(folderGroupBox, new System.Drawing.Size(455, 78));
            SingletonHolder372.Call(folderGroupBox, 1);
            SingletonHolder126.Call(folderGroupBox, false);
            Holder089.Call(folderGroupBox, false);
            SingletonHolder60.Call(detailLabel, true);
            SingletonHolder1194.Call(detailLabel, new System.Drawing.Point(48, 56));
            SingletonHolder1003.Call(detailLabel,
                ResourceLookup.GetString(3428));
            SingletonHolder80.Call(detailLabel, new System.Drawing.Size(70, 13));
            SingletonHolder372.Call(detailLabel, 10);
            SingletonHolder25.Call(detailLabel,
                ResourceLookup.GetString(8692));
            SingletonHolder65.Call(folderPictureBox, InstanceHolder119
                .Invoke());
            SingletonHolder1194.Call(folderPictureBox, new System.Drawing.Point(19, 17));
            SingletonHolder1003.Call(folderPictureBox,
                ResourceLookup.GetString(2997));
            SingletonHolder80.Call(folderPictureBox, new System.Drawing.Size(23, 32));
            SingletonHolder1102.Call(folderPictureBox, System.Windows.Forms.PictureBoxSizeMode.AutoSize);
            SingletonHolder1314.Call(folderPictureBox, 8);
            SingletonHolder052.Call(folderPictureBox, false);
            SingletonHolder60.Call(ownerLabel, true);
            SingletonHolder1194.Call(ownerLabel, new System.Drawing.Point(48, 17));
            SingletonHolder1003.Call(ownerLabel,
                ResourceLookup.GetString(3519));
            SingletonHolder80.Call(ownerLabel, new System.Drawing.Size(130, 13));
            SingletonHolder372.Call(ownerLabel, 0);
            SingletonHolder25.Call(ownerLabel,
                ResourceLookup.GetString(8721));
            SingletonHolder1194.Call(statusLabel, new System.Drawing.Point(307, 15));
            SingletonHolder1003.Call(statusLabel,
                ResourceLookup.GetString(3605));
            SingletonHolder80.Call(statusLabel, new System.Drawing.Size(130, 15));
            SingletonHolder372.Call(statusLabel, 1);
            SingletonHolder413
                .Call(statusLabel, System.Drawing.ContentAlignment.MiddleCenter);
            SingletonHolder1194.Call(loadProgress, new System.Drawing.Point(51, 34));
            SingletonHolder1003.Call(loadProgress,
                ResourceLookup.GetString(3628));
            SingletonHolder80.Call(loadProgress, new System.Drawing.Size(386, 15));
            TooltipHelper.Call(loadProgress, 1);
            SingletonHolder393.Call(loadProgress, System.Windows.Forms.ProgressBarStyle.Continuous);
            SingletonHolder372.Call(loadProgress, 2);
            SingletonHolder1133.Call(loadProgress, true);
            SingletonHolder1113.Call(loadWorker, true);
            SingletonHolder562.Call(loadWorker, new System.ComponentModel.DoWorkEventHandler(SyncDelegatePermissions));
            Holder099.Call(loadWorker, new System.ComponentModel.ProgressChangedEventHandler(OnProgressChanged));
            SingletonHolder552.Call(loadWorker, new System.ComponentModel.RunWorkerCompletedEventHandler(OnWorkerCompleted));
            Holder090.Invoke(this, saveButton);
            SingletonHolder1002.Invoke(this, new System.Drawing.SizeF(6f, 13f));
            SingletonHolder0512.Invoke(this, System.Windows.Forms.AutoScaleMode.Font);
            TemplateEngine.Invoke(this, cancelButton);
            SingletonHolder493.Invoke(this, new System.Drawing.Size(459, 405));
            SingletonHolder48.Call(InstanceHolder001.Invoke(this), confirmCheckBox);
            SingletonHolder48.Call(InstanceHolder001.Invoke(this), folderGroupBox);
            SingletonHolder48.Call(InstanceHolder001.Invoke(this), cancelButton);
            SingletonHolder48.Call(InstanceHolder001.Invoke(this), saveButton);
            SingletonHolder48.Call(InstanceHolder001.Invoke(this), folderGroupBox2);
            SingletonHolder23.Invoke(this, System.Windows.Forms.FormBorderStyle.FixedSingle);
            SingletonHolder068.Invoke(this,
                (System.Drawing.Icon)InstanceHolder133.Call(resources, ResourceLookup.GetString(3763)));
            MinimizeBoxAssignment.Invoke(this, false);
            SingletonHolder1332.Invoke(this, false);
            SingletonHolder1003.Invoke(this,
                ResourceLookup.GetString(8774));
            SingletonHolder134.Invoke(this, false);
            SingletonHolder502.Invoke(this, System.Windows.Forms.SizeGripStyle.Hide);
            SingletonHolder613.Invoke(this, System.Windows.Forms.FormStartPosition.CenterScreen);
            SingletonHolder25.Call(this,
                ResourceLookup.GetString(8805));
            SingletonHolder0582.Invoke(this, new System.EventHandler(InitializeToolTips));
            SingletonHolder0352.Call(folderGroupBox2, false);
            InstanceHolder138.Call(folderGroupBox2);
            SingletonHolder593.Call(deletedPictureBox);
            SingletonHolder593.Call(calendarPictureBox);
            SingletonHolder593.Call(inboxPictureBox);
            SingletonHolder593.Call(contactsPictureBox);
            SingletonHolder593.Call(tasksPictureBox);
            SingletonHolder593.Call(avatarPictureBox);
            SingletonHolder0352.Call(folderGroupBox, false);
            InstanceHolder138.Call(folderGroupBox);
            SingletonHolder593.Call(folderPictureBox);
            SingletonHolder0352.Invoke(this, false);
            InstanceHolder138.Invoke(this);
        }
    }
}
