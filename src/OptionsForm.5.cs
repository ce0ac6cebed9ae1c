using System;
using System.Windows.Forms;

namespace Singletons
{
    sealed partial class OptionsForm : Form
    {
        /// <summary>
        /// Select the predefined profile that matches the current options exactly; otherwise select
        /// the custom entry. Branches are tested in order and the first match wins. Several
        /// profiles differ by only one flag, so every flag is tested in each branch.
        /// </summary>
        void RefreshSelection()
        {
            // Detach ApplyOptions while the selection is set from code, so picking a profile here
            // is not handled as a user choice. The handler is reattached at the end. If it was not
            // attached on entry, this is a no-op and the handler is still attached afterwards.
            comboEncoding.SelectedIndexChanged -= 
                new EventHandler(ApplyOptions);
            if (radioOptionC.Checked
                && radioOptionD.Checked
                && !checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && !checkConfirmExit.Checked
                && !checkBackup.Checked
                && !checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.None;
            else if (radioOptionG.Checked
                && radioOptionD.Checked
                && !checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && !checkConfirmExit.Checked
                && !checkBackup.Checked
                && !checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem =
                    PermissionLevelNames.FreeBusyTimeOnly;
            else if (radioLeft.Checked
                && radioOptionD.Checked
                && !checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && !checkConfirmExit.Checked
                && !checkBackup.Checked
                && !checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation;
            else if (radioOptionC.Checked
                && radioOptionD.Checked
                && checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && checkConfirmExit.Checked
                && !checkBackup.Checked
                && !checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem =
                    PermissionLevelNames.Contributor;
            else if (radioOptionA.Checked
                && radioOptionD.Checked
                && checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && !checkConfirmExit.Checked
                && !checkBackup.Checked
                && !checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.Reviewer;
            else if (radioOptionA.Checked
                && radioLarge.Checked
                && checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && checkConfirmExit.Checked
                && !checkBackup.Checked
                && !checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.NoneditingAuthor;
            else if (radioOptionA.Checked
                && radioLarge.Checked
                && checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && checkConfirmExit.Checked
                && !checkBackup.Checked
                && checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.Author;
            else if (radioOptionA.Checked
                && radioLarge.Checked
                && checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && checkConfirmExit.Checked
                && checkBackup.Checked
                && checkOptionF.Checked
                && !checkOptionFour.Checked)
                comboEncoding.SelectedItem =
                    PermissionLevelNames.PublishingAuthor;
            else if (radioOptionA.Checked
                && radioMedium.Checked
                && checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && checkConfirmExit.Checked
                && !checkBackup.Checked
                && checkOptionF.Checked
                && checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.Editor;
            else if (radioOptionA.Checked
                && radioMedium.Checked
                && checkOptionA.Checked
                && !checkAutoSave.Checked
                && !checkIncludeHidden.Checked
                && checkConfirmExit.Checked
                && checkBackup.Checked
                && checkOptionF.Checked
                && checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.PublishingEditor;
            else if (radioOptionA.Checked
                && radioMedium.Checked
                && checkOptionA.Checked
                && checkAutoSave.Checked
                && checkIncludeHidden.Checked
                && checkConfirmExit.Checked
                && checkBackup.Checked
                && checkOptionF.Checked
                && checkOptionFour.Checked)
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.Owner;
            else
            {
                // The custom entry is added only on the first mismatch, so repeated refreshes
                // never duplicate it. Once added, it stays in the list even when a later refresh
                // matches a profile.
                if (!comboEncoding.Items.Contains(PermissionLevelNames.Custom))
                    comboEncoding.Items.Add(PermissionLevelNames.Custom);
                comboEncoding.SelectedItem = 
                    PermissionLevelNames.Custom;
            }
            // Reattach only after the final SelectedItem assignment; this keeps exactly one
            // subscription as long as at most one existed on entry.
            comboEncoding.SelectedIndexChanged +=
                new EventHandler(ApplyOptions);
        }
    

        /// <summary>
        /// Shared handler for the option controls, so the profile list follows every change.
        /// </summary>
        void OnOptionChanged(object sender, EventArgs e)
        {
            RefreshSelection();
        }

        /// <summary>
        /// Checking checkOptionFour forces checkOptionF on and locks it. Every profile with
        /// checkOptionFour also has checkOptionF. Unchecking checkOptionFour only unlocks
        /// checkOptionF, which stays checked until cleared.
        /// </summary>
        void OnCheckOneChanged(object sender, EventArgs e)
        {
            checkOptionF.Enabled = !checkOptionFour.Checked;
            if (checkOptionFour.Checked)
                checkOptionF.Checked = true;
        }
    }
}
