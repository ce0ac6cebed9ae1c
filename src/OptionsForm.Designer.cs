namespace Singletons
{
	internal sealed partial class OptionsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.permissionLevelGroupBox = new System.Windows.Forms.GroupBox();
            this.permissionLevelLabel = new System.Windows.Forms.Label();
            this.permissionLevelCombo = new System.Windows.Forms.ComboBox();
            this.readGroupBox = new System.Windows.Forms.GroupBox();
            this.readNoneRadio = new System.Windows.Forms.RadioButton();
            this.readTimeOnlyRadio = new System.Windows.Forms.RadioButton();
            this.readTimeSubjectLocationRadio = new System.Windows.Forms.RadioButton();
            this.readFullDetailsRadio = new System.Windows.Forms.RadioButton();
            this.writeGroupBox = new System.Windows.Forms.GroupBox();
            this.createItemsCheckBox = new System.Windows.Forms.CheckBox();
            this.createSubfoldersCheckBox = new System.Windows.Forms.CheckBox();
            this.editOwnCheckBox = new System.Windows.Forms.CheckBox();
            this.editAllCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteGroupBox = new System.Windows.Forms.GroupBox();
            this.deleteNoneRadio = new System.Windows.Forms.RadioButton();
            this.deleteOwnRadio = new System.Windows.Forms.RadioButton();
            this.deleteAllRadio = new System.Windows.Forms.RadioButton();
            this.otherGroupBox = new System.Windows.Forms.GroupBox();
            this.folderOwnerCheckBox = new System.Windows.Forms.CheckBox();
            this.folderContactCheckBox = new System.Windows.Forms.CheckBox();
            this.folderVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.permissionLevelGroupBox.SuspendLayout();
            this.readGroupBox.SuspendLayout();
            this.writeGroupBox.SuspendLayout();
            this.deleteGroupBox.SuspendLayout();
            this.otherGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // permissionLevelGroupBox
            // 
            this.permissionLevelGroupBox.Controls.Add(this.permissionLevelCombo);
            this.permissionLevelGroupBox.Controls.Add(this.permissionLevelLabel);
            this.permissionLevelGroupBox.Location = new System.Drawing.Point(8, 8);
            this.permissionLevelGroupBox.Name = "groupSearch";
            this.permissionLevelGroupBox.Size = new System.Drawing.Size(424, 54);
            this.permissionLevelGroupBox.TabIndex = 0;
            this.permissionLevelGroupBox.TabStop = false;
            this.permissionLevelGroupBox.Text = "Machtigingsniveau";
            // 
            // permissionLevelLabel
            // 
            this.permissionLevelLabel.AutoSize = true;
            this.permissionLevelLabel.Location = new System.Drawing.Point(10, 25);
            this.permissionLevelLabel.Name = "labelStatus";
            this.permissionLevelLabel.Size = new System.Drawing.Size(98, 13);
            this.permissionLevelLabel.TabIndex = 0;
            this.permissionLevelLabel.Text = "Machtigingsniveau:";
            // 
            // permissionLevelCombo
            // 
            this.permissionLevelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.permissionLevelCombo.FormattingEnabled = true;
            this.permissionLevelCombo.Items.AddRange(new object[] {
            "Owner",
            "Publishing Editor",
            "Editor",
            "Publishing Author",
            "Author",
            "Non-editing Author",
            "Reviewer",
            "Contributor",
            "Free/Busy time, subject, location",
            "Free/Busy time",
            "None"});
            this.permissionLevelCombo.Location = new System.Drawing.Point(124, 21);
            this.permissionLevelCombo.Name = "comboEncoding";
            this.permissionLevelCombo.Size = new System.Drawing.Size(288, 21);
            this.permissionLevelCombo.TabIndex = 1;
            this.permissionLevelCombo.SelectedIndexChanged += new System.EventHandler(this.ApplyLevelPreset);
            // 
            // readGroupBox
            // 
            this.readGroupBox.Controls.Add(this.readFullDetailsRadio);
            this.readGroupBox.Controls.Add(this.readTimeSubjectLocationRadio);
            this.readGroupBox.Controls.Add(this.readTimeOnlyRadio);
            this.readGroupBox.Controls.Add(this.readNoneRadio);
            this.readGroupBox.Location = new System.Drawing.Point(8, 68);
            this.readGroupBox.Name = "groupDisplay";
            this.readGroupBox.Size = new System.Drawing.Size(236, 116);
            this.readGroupBox.TabIndex = 1;
            this.readGroupBox.TabStop = false;
            this.readGroupBox.Text = "Lezen";
            // 
            // readNoneRadio
            // 
            this.readNoneRadio.AutoSize = true;
            this.readNoneRadio.Checked = true;
            this.readNoneRadio.Location = new System.Drawing.Point(10, 20);
            this.readNoneRadio.Name = "radioOptionC";
            this.readNoneRadio.Size = new System.Drawing.Size(49, 17);
            this.readNoneRadio.TabIndex = 0;
            this.readNoneRadio.TabStop = true;
            this.readNoneRadio.Text = "Geen";
            this.readNoneRadio.UseVisualStyleBackColor = true;
            this.readNoneRadio.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // readTimeOnlyRadio
            // 
            this.readTimeOnlyRadio.AutoSize = true;
            this.readTimeOnlyRadio.Location = new System.Drawing.Point(10, 43);
            this.readTimeOnlyRadio.Name = "radioOptionG";
            this.readTimeOnlyRadio.Size = new System.Drawing.Size(101, 17);
            this.readTimeOnlyRadio.TabIndex = 1;
            this.readTimeOnlyRadio.Text = "Beschikbaarheid";
            this.readTimeOnlyRadio.UseVisualStyleBackColor = true;
            this.readTimeOnlyRadio.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // readTimeSubjectLocationRadio
            // 
            this.readTimeSubjectLocationRadio.AutoSize = true;
            this.readTimeSubjectLocationRadio.Location = new System.Drawing.Point(10, 66);
            this.readTimeSubjectLocationRadio.Name = "radioLeft";
            this.readTimeSubjectLocationRadio.Size = new System.Drawing.Size(194, 17);
            this.readTimeSubjectLocationRadio.TabIndex = 2;
            this.readTimeSubjectLocationRadio.Text = "Beschikbaarheid, onderwerp, locatie";
            this.readTimeSubjectLocationRadio.UseVisualStyleBackColor = true;
            this.readTimeSubjectLocationRadio.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // readFullDetailsRadio
            // 
            this.readFullDetailsRadio.AutoSize = true;
            this.readFullDetailsRadio.Location = new System.Drawing.Point(10, 89);
            this.readFullDetailsRadio.Name = "radioOptionA";
            this.readFullDetailsRadio.Size = new System.Drawing.Size(107, 17);
            this.readFullDetailsRadio.TabIndex = 3;
            this.readFullDetailsRadio.Text = "Volledige details";
            this.readFullDetailsRadio.UseVisualStyleBackColor = true;
            this.readFullDetailsRadio.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // writeGroupBox
            // 
            this.writeGroupBox.Controls.Add(this.editAllCheckBox);
            this.writeGroupBox.Controls.Add(this.editOwnCheckBox);
            this.writeGroupBox.Controls.Add(this.createSubfoldersCheckBox);
            this.writeGroupBox.Controls.Add(this.createItemsCheckBox);
            this.writeGroupBox.Location = new System.Drawing.Point(252, 68);
            this.writeGroupBox.Name = "groupLanguage";
            this.writeGroupBox.Size = new System.Drawing.Size(180, 116);
            this.writeGroupBox.TabIndex = 2;
            this.writeGroupBox.TabStop = false;
            this.writeGroupBox.Text = "Schrijven";
            // 
            // createItemsCheckBox
            // 
            this.createItemsCheckBox.AutoSize = true;
            this.createItemsCheckBox.Location = new System.Drawing.Point(10, 20);
            this.createItemsCheckBox.Name = "checkConfirmExit";
            this.createItemsCheckBox.Size = new System.Drawing.Size(84, 17);
            this.createItemsCheckBox.TabIndex = 0;
            this.createItemsCheckBox.Text = "Items maken";
            this.createItemsCheckBox.UseVisualStyleBackColor = true;
            this.createItemsCheckBox.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // createSubfoldersCheckBox
            // 
            this.createSubfoldersCheckBox.AutoSize = true;
            this.createSubfoldersCheckBox.Location = new System.Drawing.Point(10, 43);
            this.createSubfoldersCheckBox.Name = "checkBackup";
            this.createSubfoldersCheckBox.Size = new System.Drawing.Size(106, 17);
            this.createSubfoldersCheckBox.TabIndex = 1;
            this.createSubfoldersCheckBox.Text = "Submappen maken";
            this.createSubfoldersCheckBox.UseVisualStyleBackColor = true;
            this.createSubfoldersCheckBox.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // editOwnCheckBox
            // 
            this.editOwnCheckBox.AutoSize = true;
            this.editOwnCheckBox.Location = new System.Drawing.Point(10, 66);
            this.editOwnCheckBox.Name = "checkOptionF";
            this.editOwnCheckBox.Size = new System.Drawing.Size(125, 17);
            this.editOwnCheckBox.TabIndex = 2;
            this.editOwnCheckBox.Text = "Eigen items bewerken";
            this.editOwnCheckBox.UseVisualStyleBackColor = true;
            this.editOwnCheckBox.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // editAllCheckBox
            // 
            this.editAllCheckBox.AutoSize = true;
            this.editAllCheckBox.Location = new System.Drawing.Point(10, 89);
            this.editAllCheckBox.Name = "checkOptionFour";
            this.editAllCheckBox.Size = new System.Drawing.Size(118, 17);
            this.editAllCheckBox.TabIndex = 3;
            this.editAllCheckBox.Text = "Alle items bewerken";
            this.editAllCheckBox.UseVisualStyleBackColor = true;
            this.editAllCheckBox.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            this.editAllCheckBox.CheckedChanged += new System.EventHandler(this.OnEditAllChanged);
            // 
            // deleteGroupBox
            // 
            this.deleteGroupBox.Controls.Add(this.deleteAllRadio);
            this.deleteGroupBox.Controls.Add(this.deleteOwnRadio);
            this.deleteGroupBox.Controls.Add(this.deleteNoneRadio);
            this.deleteGroupBox.Location = new System.Drawing.Point(8, 190);
            this.deleteGroupBox.Name = "groupFormat";
            this.deleteGroupBox.Size = new System.Drawing.Size(236, 93);
            this.deleteGroupBox.TabIndex = 3;
            this.deleteGroupBox.TabStop = false;
            this.deleteGroupBox.Text = "Verwijderen";
            // 
            // deleteNoneRadio
            // 
            this.deleteNoneRadio.AutoSize = true;
            this.deleteNoneRadio.Checked = true;
            this.deleteNoneRadio.Location = new System.Drawing.Point(10, 20);
            this.deleteNoneRadio.Name = "radioOptionD";
            this.deleteNoneRadio.Size = new System.Drawing.Size(49, 17);
            this.deleteNoneRadio.TabIndex = 0;
            this.deleteNoneRadio.TabStop = true;
            this.deleteNoneRadio.Text = "Geen";
            this.deleteNoneRadio.UseVisualStyleBackColor = true;
            this.deleteNoneRadio.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // deleteOwnRadio
            // 
            this.deleteOwnRadio.AutoSize = true;
            this.deleteOwnRadio.Location = new System.Drawing.Point(10, 43);
            this.deleteOwnRadio.Name = "radioLarge";
            this.deleteOwnRadio.Size = new System.Drawing.Size(52, 17);
            this.deleteOwnRadio.TabIndex = 1;
            this.deleteOwnRadio.Text = "Eigen";
            this.deleteOwnRadio.UseVisualStyleBackColor = true;
            this.deleteOwnRadio.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // deleteAllRadio
            // 
            this.deleteAllRadio.AutoSize = true;
            this.deleteAllRadio.Location = new System.Drawing.Point(10, 66);
            this.deleteAllRadio.Name = "radioMedium";
            this.deleteAllRadio.Size = new System.Drawing.Size(44, 17);
            this.deleteAllRadio.TabIndex = 2;
            this.deleteAllRadio.Text = "Alle";
            this.deleteAllRadio.UseVisualStyleBackColor = true;
            this.deleteAllRadio.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // otherGroupBox
            // 
            this.otherGroupBox.Controls.Add(this.folderVisibleCheckBox);
            this.otherGroupBox.Controls.Add(this.folderContactCheckBox);
            this.otherGroupBox.Controls.Add(this.folderOwnerCheckBox);
            this.otherGroupBox.Location = new System.Drawing.Point(252, 190);
            this.otherGroupBox.Name = "groupOutput";
            this.otherGroupBox.Size = new System.Drawing.Size(180, 93);
            this.otherGroupBox.TabIndex = 4;
            this.otherGroupBox.TabStop = false;
            this.otherGroupBox.Text = "Overige";
            // 
            // folderOwnerCheckBox
            // 
            this.folderOwnerCheckBox.AutoSize = true;
            this.folderOwnerCheckBox.Location = new System.Drawing.Point(10, 20);
            this.folderOwnerCheckBox.Name = "checkIncludeHidden";
            this.folderOwnerCheckBox.Size = new System.Drawing.Size(88, 17);
            this.folderOwnerCheckBox.TabIndex = 0;
            this.folderOwnerCheckBox.Text = "Mapeigenaar";
            this.folderOwnerCheckBox.UseVisualStyleBackColor = true;
            this.folderOwnerCheckBox.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // folderContactCheckBox
            // 
            this.folderContactCheckBox.AutoSize = true;
            this.folderContactCheckBox.Location = new System.Drawing.Point(10, 43);
            this.folderContactCheckBox.Name = "checkAutoSave";
            this.folderContactCheckBox.Size = new System.Drawing.Size(115, 17);
            this.folderContactCheckBox.TabIndex = 1;
            this.folderContactCheckBox.Text = "Mapcontactpersoon";
            this.folderContactCheckBox.UseVisualStyleBackColor = true;
            this.folderContactCheckBox.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // folderVisibleCheckBox
            // 
            this.folderVisibleCheckBox.AutoSize = true;
            this.folderVisibleCheckBox.Location = new System.Drawing.Point(10, 66);
            this.folderVisibleCheckBox.Name = "checkOptionA";
            this.folderVisibleCheckBox.Size = new System.Drawing.Size(94, 17);
            this.folderVisibleCheckBox.TabIndex = 2;
            this.folderVisibleCheckBox.Text = "Map zichtbaar";
            this.folderVisibleCheckBox.UseVisualStyleBackColor = true;
            this.folderVisibleCheckBox.CheckedChanged += new System.EventHandler(this.OnPermissionBoxChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(276, 296);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(357, 296);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Annuleren";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(440, 330);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.otherGroupBox);
            this.Controls.Add(this.deleteGroupBox);
            this.Controls.Add(this.writeGroupBox);
            this.Controls.Add(this.readGroupBox);
            this.Controls.Add(this.permissionLevelGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Machtigingen";
            this.permissionLevelGroupBox.ResumeLayout(false);
            this.permissionLevelGroupBox.PerformLayout();
            this.readGroupBox.ResumeLayout(false);
            this.readGroupBox.PerformLayout();
            this.writeGroupBox.ResumeLayout(false);
            this.writeGroupBox.PerformLayout();
            this.deleteGroupBox.ResumeLayout(false);
            this.deleteGroupBox.PerformLayout();
            this.otherGroupBox.ResumeLayout(false);
            this.otherGroupBox.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
