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
            this.groupSearch = new System.Windows.Forms.GroupBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.comboEncoding = new System.Windows.Forms.ComboBox();
            this.groupDisplay = new System.Windows.Forms.GroupBox();
            this.radioOptionC = new System.Windows.Forms.RadioButton();
            this.radioOptionG = new System.Windows.Forms.RadioButton();
            this.radioLeft = new System.Windows.Forms.RadioButton();
            this.radioOptionA = new System.Windows.Forms.RadioButton();
            this.groupLanguage = new System.Windows.Forms.GroupBox();
            this.checkConfirmExit = new System.Windows.Forms.CheckBox();
            this.checkBackup = new System.Windows.Forms.CheckBox();
            this.checkOptionF = new System.Windows.Forms.CheckBox();
            this.checkOptionFour = new System.Windows.Forms.CheckBox();
            this.groupFormat = new System.Windows.Forms.GroupBox();
            this.radioOptionD = new System.Windows.Forms.RadioButton();
            this.radioLarge = new System.Windows.Forms.RadioButton();
            this.radioMedium = new System.Windows.Forms.RadioButton();
            this.groupOutput = new System.Windows.Forms.GroupBox();
            this.checkIncludeHidden = new System.Windows.Forms.CheckBox();
            this.checkAutoSave = new System.Windows.Forms.CheckBox();
            this.checkOptionA = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupSearch.SuspendLayout();
            this.groupDisplay.SuspendLayout();
            this.groupLanguage.SuspendLayout();
            this.groupFormat.SuspendLayout();
            this.groupOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupSearch
            // 
            this.groupSearch.Controls.Add(this.comboEncoding);
            this.groupSearch.Controls.Add(this.labelStatus);
            this.groupSearch.Location = new System.Drawing.Point(8, 8);
            this.groupSearch.Name = "groupSearch";
            this.groupSearch.Size = new System.Drawing.Size(424, 54);
            this.groupSearch.TabIndex = 0;
            this.groupSearch.TabStop = false;
            this.groupSearch.Text = "Machtigingsniveau";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(10, 25);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(98, 13);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Machtigingsniveau:";
            // 
            // comboEncoding
            // 
            this.comboEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEncoding.FormattingEnabled = true;
            this.comboEncoding.Items.AddRange(new object[] {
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
            this.comboEncoding.Location = new System.Drawing.Point(124, 21);
            this.comboEncoding.Name = "comboEncoding";
            this.comboEncoding.Size = new System.Drawing.Size(288, 21);
            this.comboEncoding.TabIndex = 1;
            this.comboEncoding.SelectedIndexChanged += new System.EventHandler(this.ApplyOptions);
            // 
            // groupDisplay
            // 
            this.groupDisplay.Controls.Add(this.radioOptionA);
            this.groupDisplay.Controls.Add(this.radioLeft);
            this.groupDisplay.Controls.Add(this.radioOptionG);
            this.groupDisplay.Controls.Add(this.radioOptionC);
            this.groupDisplay.Location = new System.Drawing.Point(8, 68);
            this.groupDisplay.Name = "groupDisplay";
            this.groupDisplay.Size = new System.Drawing.Size(236, 116);
            this.groupDisplay.TabIndex = 1;
            this.groupDisplay.TabStop = false;
            this.groupDisplay.Text = "Lezen";
            // 
            // radioOptionC
            // 
            this.radioOptionC.AutoSize = true;
            this.radioOptionC.Checked = true;
            this.radioOptionC.Location = new System.Drawing.Point(10, 20);
            this.radioOptionC.Name = "radioOptionC";
            this.radioOptionC.Size = new System.Drawing.Size(49, 17);
            this.radioOptionC.TabIndex = 0;
            this.radioOptionC.TabStop = true;
            this.radioOptionC.Text = "Geen";
            this.radioOptionC.UseVisualStyleBackColor = true;
            this.radioOptionC.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // radioOptionG
            // 
            this.radioOptionG.AutoSize = true;
            this.radioOptionG.Location = new System.Drawing.Point(10, 43);
            this.radioOptionG.Name = "radioOptionG";
            this.radioOptionG.Size = new System.Drawing.Size(101, 17);
            this.radioOptionG.TabIndex = 1;
            this.radioOptionG.Text = "Beschikbaarheid";
            this.radioOptionG.UseVisualStyleBackColor = true;
            this.radioOptionG.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // radioLeft
            // 
            this.radioLeft.AutoSize = true;
            this.radioLeft.Location = new System.Drawing.Point(10, 66);
            this.radioLeft.Name = "radioLeft";
            this.radioLeft.Size = new System.Drawing.Size(194, 17);
            this.radioLeft.TabIndex = 2;
            this.radioLeft.Text = "Beschikbaarheid, onderwerp, locatie";
            this.radioLeft.UseVisualStyleBackColor = true;
            this.radioLeft.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // radioOptionA
            // 
            this.radioOptionA.AutoSize = true;
            this.radioOptionA.Location = new System.Drawing.Point(10, 89);
            this.radioOptionA.Name = "radioOptionA";
            this.radioOptionA.Size = new System.Drawing.Size(107, 17);
            this.radioOptionA.TabIndex = 3;
            this.radioOptionA.Text = "Volledige details";
            this.radioOptionA.UseVisualStyleBackColor = true;
            this.radioOptionA.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // groupLanguage
            // 
            this.groupLanguage.Controls.Add(this.checkOptionFour);
            this.groupLanguage.Controls.Add(this.checkOptionF);
            this.groupLanguage.Controls.Add(this.checkBackup);
            this.groupLanguage.Controls.Add(this.checkConfirmExit);
            this.groupLanguage.Location = new System.Drawing.Point(252, 68);
            this.groupLanguage.Name = "groupLanguage";
            this.groupLanguage.Size = new System.Drawing.Size(180, 116);
            this.groupLanguage.TabIndex = 2;
            this.groupLanguage.TabStop = false;
            this.groupLanguage.Text = "Schrijven";
            // 
            // checkConfirmExit
            // 
            this.checkConfirmExit.AutoSize = true;
            this.checkConfirmExit.Location = new System.Drawing.Point(10, 20);
            this.checkConfirmExit.Name = "checkConfirmExit";
            this.checkConfirmExit.Size = new System.Drawing.Size(84, 17);
            this.checkConfirmExit.TabIndex = 0;
            this.checkConfirmExit.Text = "Items maken";
            this.checkConfirmExit.UseVisualStyleBackColor = true;
            this.checkConfirmExit.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // checkBackup
            // 
            this.checkBackup.AutoSize = true;
            this.checkBackup.Location = new System.Drawing.Point(10, 43);
            this.checkBackup.Name = "checkBackup";
            this.checkBackup.Size = new System.Drawing.Size(106, 17);
            this.checkBackup.TabIndex = 1;
            this.checkBackup.Text = "Submappen maken";
            this.checkBackup.UseVisualStyleBackColor = true;
            this.checkBackup.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // checkOptionF
            // 
            this.checkOptionF.AutoSize = true;
            this.checkOptionF.Location = new System.Drawing.Point(10, 66);
            this.checkOptionF.Name = "checkOptionF";
            this.checkOptionF.Size = new System.Drawing.Size(125, 17);
            this.checkOptionF.TabIndex = 2;
            this.checkOptionF.Text = "Eigen items bewerken";
            this.checkOptionF.UseVisualStyleBackColor = true;
            this.checkOptionF.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // checkOptionFour
            // 
            this.checkOptionFour.AutoSize = true;
            this.checkOptionFour.Location = new System.Drawing.Point(10, 89);
            this.checkOptionFour.Name = "checkOptionFour";
            this.checkOptionFour.Size = new System.Drawing.Size(118, 17);
            this.checkOptionFour.TabIndex = 3;
            this.checkOptionFour.Text = "Alle items bewerken";
            this.checkOptionFour.UseVisualStyleBackColor = true;
            this.checkOptionFour.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            this.checkOptionFour.CheckedChanged += new System.EventHandler(this.OnCheckOneChanged);
            // 
            // groupFormat
            // 
            this.groupFormat.Controls.Add(this.radioMedium);
            this.groupFormat.Controls.Add(this.radioLarge);
            this.groupFormat.Controls.Add(this.radioOptionD);
            this.groupFormat.Location = new System.Drawing.Point(8, 190);
            this.groupFormat.Name = "groupFormat";
            this.groupFormat.Size = new System.Drawing.Size(236, 93);
            this.groupFormat.TabIndex = 3;
            this.groupFormat.TabStop = false;
            this.groupFormat.Text = "Verwijderen";
            // 
            // radioOptionD
            // 
            this.radioOptionD.AutoSize = true;
            this.radioOptionD.Checked = true;
            this.radioOptionD.Location = new System.Drawing.Point(10, 20);
            this.radioOptionD.Name = "radioOptionD";
            this.radioOptionD.Size = new System.Drawing.Size(49, 17);
            this.radioOptionD.TabIndex = 0;
            this.radioOptionD.TabStop = true;
            this.radioOptionD.Text = "Geen";
            this.radioOptionD.UseVisualStyleBackColor = true;
            this.radioOptionD.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // radioLarge
            // 
            this.radioLarge.AutoSize = true;
            this.radioLarge.Location = new System.Drawing.Point(10, 43);
            this.radioLarge.Name = "radioLarge";
            this.radioLarge.Size = new System.Drawing.Size(52, 17);
            this.radioLarge.TabIndex = 1;
            this.radioLarge.Text = "Eigen";
            this.radioLarge.UseVisualStyleBackColor = true;
            this.radioLarge.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // radioMedium
            // 
            this.radioMedium.AutoSize = true;
            this.radioMedium.Location = new System.Drawing.Point(10, 66);
            this.radioMedium.Name = "radioMedium";
            this.radioMedium.Size = new System.Drawing.Size(44, 17);
            this.radioMedium.TabIndex = 2;
            this.radioMedium.Text = "Alle";
            this.radioMedium.UseVisualStyleBackColor = true;
            this.radioMedium.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // groupOutput
            // 
            this.groupOutput.Controls.Add(this.checkOptionA);
            this.groupOutput.Controls.Add(this.checkAutoSave);
            this.groupOutput.Controls.Add(this.checkIncludeHidden);
            this.groupOutput.Location = new System.Drawing.Point(252, 190);
            this.groupOutput.Name = "groupOutput";
            this.groupOutput.Size = new System.Drawing.Size(180, 93);
            this.groupOutput.TabIndex = 4;
            this.groupOutput.TabStop = false;
            this.groupOutput.Text = "Overige";
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.AutoSize = true;
            this.checkIncludeHidden.Location = new System.Drawing.Point(10, 20);
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            this.checkIncludeHidden.Size = new System.Drawing.Size(88, 17);
            this.checkIncludeHidden.TabIndex = 0;
            this.checkIncludeHidden.Text = "Mapeigenaar";
            this.checkIncludeHidden.UseVisualStyleBackColor = true;
            this.checkIncludeHidden.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // checkAutoSave
            // 
            this.checkAutoSave.AutoSize = true;
            this.checkAutoSave.Location = new System.Drawing.Point(10, 43);
            this.checkAutoSave.Name = "checkAutoSave";
            this.checkAutoSave.Size = new System.Drawing.Size(115, 17);
            this.checkAutoSave.TabIndex = 1;
            this.checkAutoSave.Text = "Mapcontactpersoon";
            this.checkAutoSave.UseVisualStyleBackColor = true;
            this.checkAutoSave.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // checkOptionA
            // 
            this.checkOptionA.AutoSize = true;
            this.checkOptionA.Location = new System.Drawing.Point(10, 66);
            this.checkOptionA.Name = "checkOptionA";
            this.checkOptionA.Size = new System.Drawing.Size(94, 17);
            this.checkOptionA.TabIndex = 2;
            this.checkOptionA.Text = "Map zichtbaar";
            this.checkOptionA.UseVisualStyleBackColor = true;
            this.checkOptionA.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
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
            this.Controls.Add(this.groupOutput);
            this.Controls.Add(this.groupFormat);
            this.Controls.Add(this.groupLanguage);
            this.Controls.Add(this.groupDisplay);
            this.Controls.Add(this.groupSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Machtigingen";
            this.groupSearch.ResumeLayout(false);
            this.groupSearch.PerformLayout();
            this.groupDisplay.ResumeLayout(false);
            this.groupDisplay.PerformLayout();
            this.groupLanguage.ResumeLayout(false);
            this.groupLanguage.PerformLayout();
            this.groupFormat.ResumeLayout(false);
            this.groupFormat.PerformLayout();
            this.groupOutput.ResumeLayout(false);
            this.groupOutput.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
