using System;
using System.Windows.Forms;

namespace Singletons
{
    internal sealed partial class OptionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when a preset is picked. Each preset sets one radio button in each of two groups
        /// and an on/off value for all seven feature checkboxes. If the selection matches no
        /// preset, nothing is changed.
        /// </summary>
        private void ApplyOptions(object sender, System.EventArgs e)
        {
            // The presets are tested in order, and the first match wins and returns. If two
            // compared values were ever equal, the later preset could never be reached.
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.Owner))
            {
                // Every preset writes all seven checkboxes, not just the ones it turns on. This
                // way no state is left over from the preset picked before. Keep all seven writes
                // in any preset added later.
                ControlCalls.SetChecked(radioOptionA, true);
                ControlCalls.SetChecked(radioMedium, true);
                // This first preset turns on all seven features. The presets that follow turn off
                // more of them as the list goes on: 5, 4, 4, 3, 2, 1, 2, 0, 0 and 0 stay on.
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, true);
                ControlCalls.SetChecked(checkIncludeHidden, true);
                ControlCalls.SetChecked(checkConfirmExit, true);
                ControlCalls.SetChecked(checkBackup, true);
                ControlCalls.SetChecked(checkOptionF, true);
                ControlCalls.SetChecked(checkOptionFour, true);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.PublishingEditor))
            {
                ControlCalls.SetChecked(radioOptionA, true);
                ControlCalls.SetChecked(radioMedium, true);
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, true);
                ControlCalls.SetChecked(checkBackup, true);
                ControlCalls.SetChecked(checkOptionF, true);
                ControlCalls.SetChecked(checkOptionFour, true);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.Editor))
            {
                ControlCalls.SetChecked(radioOptionA, true);
                ControlCalls.SetChecked(radioMedium, true);
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, true);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, true);
                ControlCalls.SetChecked(checkOptionFour, true);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.PublishingAuthor))
            {
                ControlCalls.SetChecked(radioOptionA, true);
                // From this preset on, the second group moves from radioMedium to radioLarge. It
                // moves to radioOptionD at the seventh preset.
                ControlCalls.SetChecked(radioLarge, true);
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, true);
                ControlCalls.SetChecked(checkBackup, true);
                ControlCalls.SetChecked(checkOptionF, true);
                ControlCalls.SetChecked(checkOptionFour, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.Author))
            {
                ControlCalls.SetChecked(radioOptionA, true);
                ControlCalls.SetChecked(radioLarge, true);
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, true);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, true);
                ControlCalls.SetChecked(checkOptionFour, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.NoneditingAuthor))
            {
                ControlCalls.SetChecked(radioOptionA, true);
                ControlCalls.SetChecked(radioLarge, true);
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, true);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, false);
                ControlCalls.SetChecked(checkOptionFour, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.Reviewer))
            {
                ControlCalls.SetChecked(radioOptionA, true);
                ControlCalls.SetChecked(radioOptionD, true);
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, false);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, false);
                ControlCalls.SetChecked(checkOptionFour, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.Contributor))
            {
                // This preset has the same radio pair as the last preset. The two differ only in
                // checkOptionA and checkConfirmExit, which are on here and off there.
                ControlCalls.SetChecked(radioOptionC, true);
                ControlCalls.SetChecked(radioOptionD, true);
                ControlCalls.SetChecked(checkOptionA, true);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, true);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, false);
                ControlCalls.SetChecked(checkOptionFour, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation))
            {
                // This preset and the next two switch every feature off. They differ only in which
                // button is picked in the first group: radioLeft, radioOptionG or radioOptionC.
                ControlCalls.SetChecked(radioLeft, true);
                ControlCalls.SetChecked(radioOptionD, true);
                ControlCalls.SetChecked(checkOptionA, false);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, false);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, false);
                ControlCalls.SetChecked(checkOptionFour, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.FreeBusyTimeOnly))
            {
                ControlCalls.SetChecked(radioOptionG, true);
                ControlCalls.SetChecked(radioOptionD, true);
                ControlCalls.SetChecked(checkOptionA, false);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, false);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, false);
                ControlCalls.SetChecked(checkOptionFour, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(comboEncoding), PermissionLevelNames.None))
            {
                // This preset is last, so it needs no return. A preset added after it would also
                // run whenever this one matches, unless a return is added here.
                ControlCalls.SetChecked(radioOptionC, true);
                ControlCalls.SetChecked(radioOptionD, true);
                ControlCalls.SetChecked(checkOptionA, false);
                ControlCalls.SetChecked(checkAutoSave, false);
                ControlCalls.SetChecked(checkIncludeHidden, false);
                ControlCalls.SetChecked(checkConfirmExit, false);
                ControlCalls.SetChecked(checkBackup, false);
                ControlCalls.SetChecked(checkOptionF, false);
                ControlCalls.SetChecked(checkOptionFour, false);
            }
        }
    }
}
