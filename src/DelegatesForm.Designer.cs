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
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.panelChoices = new System.Windows.Forms.Panel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.delegatesAndSelfRadio = new System.Windows.Forms.RadioButton();
            this.delegatesOnlyRadio = new System.Windows.Forms.RadioButton();
            this.fullRadio = new System.Windows.Forms.RadioButton();
            this.applyButton = new System.Windows.Forms.Button();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.calendarList = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.actionButton = new System.Windows.Forms.Button();
            this.labelStep = new System.Windows.Forms.Label();
            this.groupBoxProgress = new System.Windows.Forms.GroupBox();
            this.labelWarning = new System.Windows.Forms.Label();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.headerLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.labelFooter = new System.Windows.Forms.Label();
            this.groupBoxOptions.SuspendLayout();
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
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.panelChoices);
            this.groupBoxOptions.Controls.Add(this.buttonBrowse);
            this.groupBoxOptions.Controls.Add(this.buttonAdd);
            this.groupBoxOptions.Controls.Add(this.buttonRemove);
            this.groupBoxOptions.Controls.Add(this.addButton);
            this.groupBoxOptions.Controls.Add(this.buttonCancel);
            this.groupBoxOptions.Controls.Add(this.buttonBack);
            this.groupBoxOptions.Controls.Add(this.pictureBoxLogo);
            this.groupBoxOptions.Controls.Add(this.labelNote);
            this.groupBoxOptions.Controls.Add(this.calendarList);
            this.groupBoxOptions.Controls.Add(this.labelTitle);
            this.groupBoxOptions.Controls.Add(this.labelDescription);
            this.groupBoxOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBoxOptions.Location = new System.Drawing.Point(2, 3);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(455, 335);
            this.groupBoxOptions.TabIndex = 0;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Gedelegeerden";
            // 
            // panelChoices
            // 
            this.panelChoices.BackColor = System.Drawing.SystemColors.Window;
            this.panelChoices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelChoices.Controls.Add(this.labelHeader);
            this.panelChoices.Controls.Add(this.delegatesAndSelfRadio);
            this.panelChoices.Controls.Add(this.delegatesOnlyRadio);
            this.panelChoices.Controls.Add(this.fullRadio);
            this.panelChoices.Controls.Add(this.applyButton);
            this.panelChoices.ForeColor = System.Drawing.SystemColors.WindowText;
            this.panelChoices.Location = new System.Drawing.Point(67, 202);
            this.panelChoices.Name = "panelChoices";
            this.panelChoices.Size = new System.Drawing.Size(382, 128);
            this.panelChoices.TabIndex = 10;
            // 
            // labelHeader
            // 
            this.labelHeader.Location = new System.Drawing.Point(5, 4);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(370, 32);
            this.labelHeader.TabIndex = 18;
            this.labelHeader.Text = "Kies wie vergaderaanvragen voor deze agenda ontvangt:";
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
            // fullRadio
            // 
            this.fullRadio.Checked = true;
            this.fullRadio.Location = new System.Drawing.Point(9, 32);
            this.fullRadio.Name = "fullRadio";
            this.fullRadio.Size = new System.Drawing.Size(367, 38);
            this.fullRadio.TabIndex = 15;
            this.fullRadio.TabStop = true;
            this.fullRadio.Text = "Alleen ik";
            this.fullRadio.UseVisualStyleBackColor = true;
            this.fullRadio.CheckedChanged += new System.EventHandler(this.OnSelfOnlyChecked);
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
            // addButton
            // 
            this.addButton.Enabled = false;
            this.addButton.Location = new System.Drawing.Point(363, 115);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(81, 23);
            this.addButton.TabIndex = 5;
            this.addButton.Text = "Vernieuwen";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.ReloadSelectedItems);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Enabled = false;
            this.buttonCancel.Location = new System.Drawing.Point(363, 157);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(81, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Groeperen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.GroupItemsClick);
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(363, 72);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(81, 23);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "Mappen...";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.LoadFoldersFromDialog);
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
            // calendarList
            // 
            this.calendarList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName});
            this.calendarList.CheckBoxes = true;
            this.calendarList.FullRowSelect = true;
            this.calendarList.GridLines = true;
            this.calendarList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.calendarList.HideSelection = false;
            this.calendarList.Location = new System.Drawing.Point(67, 72);
            this.calendarList.Name = "calendarList";
            this.calendarList.Size = new System.Drawing.Size(283, 114);
            this.calendarList.SmallImageList = this.imageList;
            this.calendarList.TabIndex = 3;
            this.calendarList.UseCompatibleStateImageBehavior = false;
            this.calendarList.View = System.Windows.Forms.View.Details;
            this.calendarList.SelectedIndexChanged += new System.EventHandler(this.UpdateButtonStates);
            this.calendarList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.UpdateButtonStates);
            this.calendarList.DoubleClick += new System.EventHandler(this.ForwardEvent);
            this.calendarList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListViewKeyDown);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Naam";
            this.columnHeaderName.Width = 261;
            // 
            // labelTitle
            // 
            this.labelTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTitle.Location = new System.Drawing.Point(67, 27);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(370, 2);
            this.labelTitle.TabIndex = 1;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(6, 22);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(55, 13);
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = "Agenda\'s";
            // 
            // actionButton
            // 
            this.actionButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.actionButton.Location = new System.Drawing.Point(365, 355);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new System.Drawing.Size(81, 23);
            this.actionButton.TabIndex = 1;
            this.actionButton.Text = "Sluiten";
            this.actionButton.UseVisualStyleBackColor = true;
            this.actionButton.Click += new System.EventHandler(this.OnLoaded);
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Location = new System.Drawing.Point(8, 324);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(0, 13);
            this.labelStep.TabIndex = 3;
            // 
            // groupBoxProgress
            // 
            this.groupBoxProgress.Controls.Add(this.labelWarning);
            this.groupBoxProgress.Controls.Add(this.pictureBoxStatus);
            this.groupBoxProgress.Controls.Add(this.headerLabel);
            this.groupBoxProgress.Controls.Add(this.countLabel);
            this.groupBoxProgress.Controls.Add(this.progressBar);
            this.groupBoxProgress.Location = new System.Drawing.Point(2, 354);
            this.groupBoxProgress.Name = "groupBoxProgress";
            this.groupBoxProgress.Size = new System.Drawing.Size(455, 78);
            this.groupBoxProgress.TabIndex = 2;
            this.groupBoxProgress.TabStop = false;
            this.groupBoxProgress.Visible = false;
            // 
            // labelWarning
            // 
            this.labelWarning.AutoSize = true;
            this.labelWarning.Location = new System.Drawing.Point(48, 56);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(121, 13);
            this.labelWarning.TabIndex = 3;
            this.labelWarning.Text = "Even geduld a.u.b.";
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
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Location = new System.Drawing.Point(48, 18);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(149, 13);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "Gedelegeerden worden geladen...";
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
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoLoadDelegates);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnLoadProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnLoadCompleted);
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
            this.CancelButton = this.actionButton;
            this.ClientSize = new System.Drawing.Size(464, 436);
            this.Controls.Add(this.labelFooter);
            this.Controls.Add(this.groupBoxProgress);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.actionButton);
            this.Controls.Add(this.groupBoxOptions);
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
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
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
