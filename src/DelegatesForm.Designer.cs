namespace Singletons
{
	internal sealed partial class DelegatesForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DelegatesForm));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxMailboxes = new System.Windows.Forms.GroupBox();
            this.panelChoices = new System.Windows.Forms.Panel();
            this.labelChoicesPrompt = new System.Windows.Forms.Label();
            this.delegatesAndSelfRadio = new System.Windows.Forms.RadioButton();
            this.delegatesOnlyRadio = new System.Windows.Forms.RadioButton();
            this.delegatesWithCopyRadio = new System.Windows.Forms.RadioButton();
            this.applyButton = new System.Windows.Forms.Button();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonAddDelegates = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.delegateList = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.labelRule = new System.Windows.Forms.Label();
            this.labelCaption = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelEmpty = new System.Windows.Forms.Label();
            this.groupBoxProgress = new System.Windows.Forms.GroupBox();
            this.labelPleaseWait = new System.Windows.Forms.Label();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.taskLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.labelFooter = new System.Windows.Forms.Label();
            this.groupBoxMailboxes.SuspendLayout();
            this.panelChoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            // 
            // groupBoxMailboxes
            // 
            this.groupBoxMailboxes.Controls.Add(this.panelChoices);
            this.groupBoxMailboxes.Controls.Add(this.buttonBrowse);
            this.groupBoxMailboxes.Controls.Add(this.buttonAdd);
            this.groupBoxMailboxes.Controls.Add(this.buttonRemove);
            this.groupBoxMailboxes.Controls.Add(this.buttonRefresh);
            this.groupBoxMailboxes.Controls.Add(this.buttonEdit);
            this.groupBoxMailboxes.Controls.Add(this.buttonAddDelegates);
            this.groupBoxMailboxes.Controls.Add(this.pictureBoxLogo);
            this.groupBoxMailboxes.Controls.Add(this.labelNote);
            this.groupBoxMailboxes.Controls.Add(this.delegateList);
            this.groupBoxMailboxes.Controls.Add(this.labelRule);
            this.groupBoxMailboxes.Controls.Add(this.labelCaption);
            this.groupBoxMailboxes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBoxMailboxes.Location = new System.Drawing.Point(2, 3);
            this.groupBoxMailboxes.Name = "groupBoxOptions";
            this.groupBoxMailboxes.Size = new System.Drawing.Size(455, 335);
            this.groupBoxMailboxes.TabIndex = 0;
            this.groupBoxMailboxes.TabStop = false;
            this.groupBoxMailboxes.Text = "Gedelegeerden";
            // 
            // panelChoices
            // 
            this.panelChoices.BackColor = System.Drawing.SystemColors.Window;
            this.panelChoices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelChoices.Controls.Add(this.labelChoicesPrompt);
            this.panelChoices.Controls.Add(this.delegatesAndSelfRadio);
            this.panelChoices.Controls.Add(this.delegatesOnlyRadio);
            this.panelChoices.Controls.Add(this.delegatesWithCopyRadio);
            this.panelChoices.Controls.Add(this.applyButton);
            this.panelChoices.ForeColor = System.Drawing.SystemColors.WindowText;
            this.panelChoices.Location = new System.Drawing.Point(67, 202);
            this.panelChoices.Name = "panelChoices";
            this.panelChoices.Size = new System.Drawing.Size(382, 128);
            this.panelChoices.TabIndex = 10;
            // 
            // labelChoicesPrompt
            // 
            this.labelChoicesPrompt.Location = new System.Drawing.Point(5, 4);
            this.labelChoicesPrompt.Name = "labelHeader";
            this.labelChoicesPrompt.Size = new System.Drawing.Size(370, 32);
            this.labelChoicesPrompt.TabIndex = 18;
            this.labelChoicesPrompt.Text = "Kies wie vergaderaanvragen voor deze agenda ontvangt:";
            // 
            // delegatesAndSelfRadio
            // 
            this.delegatesAndSelfRadio.AutoSize = true;
            this.delegatesAndSelfRadio.Location = new System.Drawing.Point(9, 99);
            this.delegatesAndSelfRadio.Name = "delegatesAndSelfRadio";
            this.delegatesAndSelfRadio.Size = new System.Drawing.Size(126, 17);
            this.delegatesAndSelfRadio.TabIndex = 17;
            this.delegatesAndSelfRadio.TabStop = true;
            this.delegatesAndSelfRadio.Text = "Gedelegeerden en ik";
            this.delegatesAndSelfRadio.UseVisualStyleBackColor = true;
            this.delegatesAndSelfRadio.CheckedChanged += new System.EventHandler(this.OnDelegatesAndSelfChecked);
            // 
            // delegatesOnlyRadio
            // 
            this.delegatesOnlyRadio.AutoSize = true;
            this.delegatesOnlyRadio.Location = new System.Drawing.Point(9, 72);
            this.delegatesOnlyRadio.Name = "delegatesOnlyRadio";
            this.delegatesOnlyRadio.Size = new System.Drawing.Size(110, 17);
            this.delegatesOnlyRadio.TabIndex = 16;
            this.delegatesOnlyRadio.TabStop = true;
            this.delegatesOnlyRadio.Text = "Alleen gedelegeerden";
            this.delegatesOnlyRadio.UseVisualStyleBackColor = true;
            this.delegatesOnlyRadio.CheckedChanged += new System.EventHandler(this.OnDelegatesOnlyChecked);
            // 
            // delegatesWithCopyRadio
            // 
            this.delegatesWithCopyRadio.Checked = true;
            this.delegatesWithCopyRadio.Location = new System.Drawing.Point(9, 32);
            this.delegatesWithCopyRadio.Name = "fullRadio";
            this.delegatesWithCopyRadio.Size = new System.Drawing.Size(367, 38);
            this.delegatesWithCopyRadio.TabIndex = 15;
            this.delegatesWithCopyRadio.TabStop = true;
            this.delegatesWithCopyRadio.Text = "Alleen ik";
            this.delegatesWithCopyRadio.UseVisualStyleBackColor = true;
            this.delegatesWithCopyRadio.CheckedChanged += new System.EventHandler(this.OnDelegatesWithCopyChecked);
            // 
            // applyButton
            // 
            this.applyButton.Enabled = false;
            this.applyButton.Location = new System.Drawing.Point(294, 94);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(81, 23);
            this.applyButton.TabIndex = 4;
            this.applyButton.Text = "Toepassen";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.OnApplyClick);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Image = ((System.Drawing.Image)(resources.GetObject("buttonBrowse.Image")));
            this.buttonBrowse.Location = new System.Drawing.Point(35, 123);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(26, 23);
            this.buttonBrowse.TabIndex = 9;
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.OnBrowseClick);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(35, 89);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(26, 23);
            this.buttonAdd.TabIndex = 7;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.OnAddClick);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove.Image")));
            this.buttonRemove.Location = new System.Drawing.Point(35, 157);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(26, 23);
            this.buttonRemove.TabIndex = 8;
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.OnRemoveClick);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Enabled = false;
            this.buttonRefresh.Location = new System.Drawing.Point(363, 115);
            this.buttonRefresh.Name = "addButton";
            this.buttonRefresh.Size = new System.Drawing.Size(81, 23);
            this.buttonRefresh.TabIndex = 5;
            this.buttonRefresh.Text = "Vernieuwen";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Enabled = false;
            this.buttonEdit.Location = new System.Drawing.Point(363, 157);
            this.buttonEdit.Name = "buttonCancel";
            this.buttonEdit.Size = new System.Drawing.Size(81, 23);
            this.buttonEdit.TabIndex = 6;
            this.buttonEdit.Text = "Groeperen";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.OnEditClick);
            // 
            // buttonAddDelegates
            // 
            this.buttonAddDelegates.Location = new System.Drawing.Point(363, 72);
            this.buttonAddDelegates.Name = "buttonBack";
            this.buttonAddDelegates.Size = new System.Drawing.Size(81, 23);
            this.buttonAddDelegates.TabIndex = 4;
            this.buttonAddDelegates.Text = "Mappen...";
            this.buttonAddDelegates.UseVisualStyleBackColor = true;
            this.buttonAddDelegates.Click += new System.EventHandler(this.OnAddDelegatesClick);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(20, 44);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(23, 32);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 7;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(64, 36);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(373, 33);
            this.labelNote.TabIndex = 2;
            this.labelNote.Text = "Selecteer de agenda\'s waarvoor de gedelegeerden worden beheerd.";
            // 
            // delegateList
            // 
            this.delegateList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName});
            this.delegateList.CheckBoxes = true;
            this.delegateList.FullRowSelect = true;
            this.delegateList.GridLines = true;
            this.delegateList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.delegateList.HideSelection = false;
            this.delegateList.Location = new System.Drawing.Point(67, 72);
            this.delegateList.Name = "calendarList";
            this.delegateList.Size = new System.Drawing.Size(283, 114);
            this.delegateList.SmallImageList = this.imageList;
            this.delegateList.TabIndex = 3;
            this.delegateList.UseCompatibleStateImageBehavior = false;
            this.delegateList.View = System.Windows.Forms.View.Details;
            this.delegateList.SelectedIndexChanged += new System.EventHandler(this.UpdateButtonStates);
            this.delegateList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.UpdateButtonStates);
            this.delegateList.DoubleClick += new System.EventHandler(this.OnDelegateListDoubleClick);
            this.delegateList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListViewKeyDown);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Naam";
            this.columnHeaderName.Width = 261;
            // 
            // labelRule
            // 
            this.labelRule.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRule.Location = new System.Drawing.Point(67, 27);
            this.labelRule.Name = "labelTitle";
            this.labelRule.Size = new System.Drawing.Size(370, 2);
            this.labelRule.TabIndex = 1;
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Location = new System.Drawing.Point(6, 22);
            this.labelCaption.Name = "labelDescription";
            this.labelCaption.Size = new System.Drawing.Size(55, 13);
            this.labelCaption.TabIndex = 0;
            this.labelCaption.Text = "Agenda\'s";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(365, 355);
            this.buttonClose.Name = "actionButton";
            this.buttonClose.Size = new System.Drawing.Size(81, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Sluiten";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // labelEmpty
            // 
            this.labelEmpty.AutoSize = true;
            this.labelEmpty.Location = new System.Drawing.Point(8, 324);
            this.labelEmpty.Name = "labelStep";
            this.labelEmpty.Size = new System.Drawing.Size(0, 13);
            this.labelEmpty.TabIndex = 3;
            // 
            // groupBoxProgress
            // 
            this.groupBoxProgress.Controls.Add(this.labelPleaseWait);
            this.groupBoxProgress.Controls.Add(this.pictureBoxStatus);
            this.groupBoxProgress.Controls.Add(this.taskLabel);
            this.groupBoxProgress.Controls.Add(this.countLabel);
            this.groupBoxProgress.Controls.Add(this.progressBar);
            this.groupBoxProgress.Location = new System.Drawing.Point(2, 354);
            this.groupBoxProgress.Name = "groupBoxProgress";
            this.groupBoxProgress.Size = new System.Drawing.Size(455, 78);
            this.groupBoxProgress.TabIndex = 2;
            this.groupBoxProgress.TabStop = false;
            this.groupBoxProgress.Visible = false;
            // 
            // labelPleaseWait
            // 
            this.labelPleaseWait.AutoSize = true;
            this.labelPleaseWait.Location = new System.Drawing.Point(48, 56);
            this.labelPleaseWait.Name = "labelWarning";
            this.labelPleaseWait.Size = new System.Drawing.Size(121, 13);
            this.labelPleaseWait.TabIndex = 3;
            this.labelPleaseWait.Text = "Even geduld a.u.b.";
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStatus.Image")));
            this.pictureBoxStatus.Location = new System.Drawing.Point(19, 19);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new System.Drawing.Size(23, 32);
            this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxStatus.TabIndex = 8;
            this.pictureBoxStatus.TabStop = false;
            // 
            // taskLabel
            // 
            this.taskLabel.AutoSize = true;
            this.taskLabel.Location = new System.Drawing.Point(48, 18);
            this.taskLabel.Name = "headerLabel";
            this.taskLabel.Size = new System.Drawing.Size(149, 13);
            this.taskLabel.TabIndex = 0;
            this.taskLabel.Text = "Gedelegeerden worden geladen...";
            // 
            // countLabel
            // 
            this.countLabel.Location = new System.Drawing.Point(307, 16);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(130, 15);
            this.countLabel.TabIndex = 1;
            this.countLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(51, 35);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(386, 15);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 2;
            this.progressBar.UseWaitCursor = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RunPass);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnPassProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnPassCompleted);
            // 
            // labelFooter
            // 
            this.labelFooter.AutoSize = true;
            this.labelFooter.Location = new System.Drawing.Point(19, 354);
            this.labelFooter.Name = "labelFooter";
            this.labelFooter.Size = new System.Drawing.Size(153, 13);
            this.labelFooter.TabIndex = 9;
            this.labelFooter.Text = "Outlook Delegation Manager";
            // 
            // DelegatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(464, 436);
            this.Controls.Add(this.labelFooter);
            this.Controls.Add(this.groupBoxProgress);
            this.Controls.Add(this.labelEmpty);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxMailboxes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DelegatesForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configureer Outlook Delegation Manager";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
            this.Closed += new System.EventHandler(this.DelegatesForm_Closed);
            this.Load += new System.EventHandler(this.DelegatesForm_Load);
            this.groupBoxMailboxes.ResumeLayout(false);
            this.groupBoxMailboxes.PerformLayout();
            this.panelChoices.ResumeLayout(false);
            this.panelChoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxProgress.ResumeLayout(false);
            this.groupBoxProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
