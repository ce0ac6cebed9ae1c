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
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), SingletonHolder1304.Evaluate()))
            {
                // Every preset writes all seven checkboxes, not just the ones it turns on. This
                // way no state is left over from the preset picked before. Keep all seven writes
                // in any preset added later.
                SingletonHolder079.Execute(radioOptionA, true);
                SingletonHolder079.Execute(radioMedium, true);
                // This first preset turns on all seven features. The presets that follow turn off
                // more of them as the list goes on: 5, 4, 4, 3, 2, 1, 2, 0, 0 and 0 stay on.
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, true);
                SingletonHolder1254.Execute(checkIncludeHidden, true);
                SingletonHolder1254.Execute(checkConfirmExit, true);
                SingletonHolder1254.Execute(checkBackup, true);
                SingletonHolder1254.Execute(checkOptionF, true);
                SingletonHolder1254.Execute(checkOptionFour, true);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), SingletonHolder1213.Evaluate()))
            {
                SingletonHolder079.Execute(radioOptionA, true);
                SingletonHolder079.Execute(radioMedium, true);
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, true);
                SingletonHolder1254.Execute(checkBackup, true);
                SingletonHolder1254.Execute(checkOptionF, true);
                SingletonHolder1254.Execute(checkOptionFour, true);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), SingletonHolder712.Evaluate()))
            {
                SingletonHolder079.Execute(radioOptionA, true);
                SingletonHolder079.Execute(radioMedium, true);
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, true);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, true);
                SingletonHolder1254.Execute(checkOptionFour, true);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), SingletonHolder282.Evaluate()))
            {
                SingletonHolder079.Execute(radioOptionA, true);
                // From this preset on, the second group moves from radioMedium to radioLarge. It
                // moves to radioOptionD at the seventh preset.
                SingletonHolder079.Execute(radioLarge, true);
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, true);
                SingletonHolder1254.Execute(checkBackup, true);
                SingletonHolder1254.Execute(checkOptionF, true);
                SingletonHolder1254.Execute(checkOptionFour, false);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), InstanceHolder142.Evaluate()))
            {
                SingletonHolder079.Execute(radioOptionA, true);
                SingletonHolder079.Execute(radioLarge, true);
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, true);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, true);
                SingletonHolder1254.Execute(checkOptionFour, false);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), SingletonHolder1203.Evaluate()))
            {
                SingletonHolder079.Execute(radioOptionA, true);
                SingletonHolder079.Execute(radioLarge, true);
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, true);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, false);
                SingletonHolder1254.Execute(checkOptionFour, false);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), SingletonHolder054.Evaluate()))
            {
                SingletonHolder079.Execute(radioOptionA, true);
                SingletonHolder079.Execute(radioOptionD, true);
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, false);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, false);
                SingletonHolder1254.Execute(checkOptionFour, false);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), XmlSerializerCache.Evaluate()))
            {
                // This preset has the same radio pair as the last preset. The two differ only in
                // checkOptionA and checkConfirmExit, which are on here and off there.
                SingletonHolder079.Execute(radioOptionC, true);
                SingletonHolder079.Execute(radioOptionD, true);
                SingletonHolder1254.Execute(checkOptionA, true);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, true);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, false);
                SingletonHolder1254.Execute(checkOptionFour, false);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), Holder032.Evaluate()))
            {
                // This preset and the next two switch every feature off. They differ only in which
                // button is picked in the first group: radioLeft, radioOptionG or radioOptionC.
                SingletonHolder079.Execute(radioLeft, true);
                SingletonHolder079.Execute(radioOptionD, true);
                SingletonHolder1254.Execute(checkOptionA, false);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, false);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, false);
                SingletonHolder1254.Execute(checkOptionFour, false);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), SingletonHolder098.Evaluate()))
            {
                SingletonHolder079.Execute(radioOptionG, true);
                SingletonHolder079.Execute(radioOptionD, true);
                SingletonHolder1254.Execute(checkOptionA, false);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, false);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, false);
                SingletonHolder1254.Execute(checkOptionFour, false);
                return;
            }
            if (IconLibrary.Evaluate(InstanceHolder007.Execute(comboEncoding), InstanceHolder037.Evaluate()))
            {
                // This preset is last, so it needs no return. A preset added after it would also
                // run whenever this one matches, unless a return is added here.
                SingletonHolder079.Execute(radioOptionC, true);
                SingletonHolder079.Execute(radioOptionD, true);
                SingletonHolder1254.Execute(checkOptionA, false);
                SingletonHolder1254.Execute(checkAutoSave, false);
                SingletonHolder1254.Execute(checkIncludeHidden, false);
                SingletonHolder1254.Execute(checkConfirmExit, false);
                SingletonHolder1254.Execute(checkBackup, false);
                SingletonHolder1254.Execute(checkOptionF, false);
                SingletonHolder1254.Execute(checkOptionFour, false);
            }
        }
    }
}
