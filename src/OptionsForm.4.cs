/*
 * Fills the permission controls of the options form from the level picked in permissionLevelCombo.
 * ApplyLevelPreset has an event-handler signature but ignores both arguments and reads the combo's
 * text instead. The text is tested in turn against eleven PermissionLevelNames values. The first
 * match picks one button in each of two radio groups, writes all seven check boxes and returns.
 * Text that matches none of them leaves every control as it was.
 */
using System;
using System.Windows.Forms;

namespace Singletons
{
    internal sealed partial class OptionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every branch sets the read group first, then the delete group, then the seven check
        /// boxes in one fixed order, so presets can be compared row by row. Only the chosen radio
        /// button is set to true; no branch sets any radio button to false.
        /// </summary>
        private void ApplyLevelPreset(object sender, System.EventArgs e)
        {
            // The combo text is fetched again for each test, not once. The chain runs from the
            // preset with all seven check boxes on (Owner) to the one with all of them off (None),
            // and stops at the first name that compares equal.
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.Owner))
            {
                // Owner is the only preset that turns on folderContactCheckBox and
                // folderOwnerCheckBox; every later branch sets both to false.
                ControlCalls.SetChecked(readFullDetailsRadio, true);
                ControlCalls.SetChecked(deleteAllRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, true);
                ControlCalls.SetChecked(folderOwnerCheckBox, true);
                ControlCalls.SetChecked(createItemsCheckBox, true);
                ControlCalls.SetChecked(createSubfoldersCheckBox, true);
                ControlCalls.SetChecked(editOwnCheckBox, true);
                ControlCalls.SetChecked(editAllCheckBox, true);
                return;
            }
            // PublishingEditor matches Owner except that folderContactCheckBox and
            // folderOwnerCheckBox are off.
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.PublishingEditor))
            {
                ControlCalls.SetChecked(readFullDetailsRadio, true);
                ControlCalls.SetChecked(deleteAllRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, true);
                ControlCalls.SetChecked(createSubfoldersCheckBox, true);
                ControlCalls.SetChecked(editOwnCheckBox, true);
                ControlCalls.SetChecked(editAllCheckBox, true);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.Editor))
            {
                ControlCalls.SetChecked(readFullDetailsRadio, true);
                ControlCalls.SetChecked(deleteAllRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, true);
                // This is the only difference from PublishingEditor: createSubfoldersCheckBox is
                // off. The same step separates Author from PublishingAuthor further down.
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                ControlCalls.SetChecked(editOwnCheckBox, true);
                ControlCalls.SetChecked(editAllCheckBox, true);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.PublishingAuthor))
            {
                ControlCalls.SetChecked(readFullDetailsRadio, true);
                // From this preset on, the second group moves from deleteAllRadio to deleteOwnRadio. It
                // moves to deleteNoneRadio at the seventh preset.
                ControlCalls.SetChecked(deleteOwnRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, true);
                ControlCalls.SetChecked(createSubfoldersCheckBox, true);
                ControlCalls.SetChecked(editOwnCheckBox, true);
                // editAllCheckBox stays off in this preset and in every preset after it. Together
                // with the move to deleteOwnRadio, this is all that separates PublishingAuthor
                // from PublishingEditor.
                ControlCalls.SetChecked(editAllCheckBox, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.Author))
            {
                ControlCalls.SetChecked(readFullDetailsRadio, true);
                ControlCalls.SetChecked(deleteOwnRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, true);
                // Author is PublishingAuthor with createSubfoldersCheckBox off; every other value
                // is the same.
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                ControlCalls.SetChecked(editOwnCheckBox, true);
                ControlCalls.SetChecked(editAllCheckBox, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.NoneditingAuthor))
            {
                ControlCalls.SetChecked(readFullDetailsRadio, true);
                ControlCalls.SetChecked(deleteOwnRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, true);
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                // NoneditingAuthor differs from Author only here: editOwnCheckBox is off, so no
                // edit box is checked. createItemsCheckBox and deleteOwnRadio still stay on.
                ControlCalls.SetChecked(editOwnCheckBox, false);
                ControlCalls.SetChecked(editAllCheckBox, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.Reviewer))
            {
                ControlCalls.SetChecked(readFullDetailsRadio, true);
                // Compared with NoneditingAuthor, Reviewer picks deleteNoneRadio and clears
                // createItemsCheckBox. It still keeps readFullDetailsRadio and
                // folderVisibleCheckBox, so no create, edit or delete option remains on.
                ControlCalls.SetChecked(deleteNoneRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, false);
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                ControlCalls.SetChecked(editOwnCheckBox, false);
                ControlCalls.SetChecked(editAllCheckBox, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.Contributor))
            {
                // This preset has the same radio pair as the last preset. The two differ only in
                // folderVisibleCheckBox and createItemsCheckBox, which are on here and off there.
                ControlCalls.SetChecked(readNoneRadio, true);
                ControlCalls.SetChecked(deleteNoneRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, true);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                // Contributor is the only preset that turns on createItemsCheckBox while
                // readNoneRadio is picked. It is also the last preset in the chain with
                // folderVisibleCheckBox on.
                ControlCalls.SetChecked(createItemsCheckBox, true);
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                ControlCalls.SetChecked(editOwnCheckBox, false);
                ControlCalls.SetChecked(editAllCheckBox, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation))
            {
                // This preset and the next two switch every feature off. They differ only in which
                // button is picked in the first group: readTimeSubjectLocationRadio, readTimeOnlyRadio or readNoneRadio.
                ControlCalls.SetChecked(readTimeSubjectLocationRadio, true);
                ControlCalls.SetChecked(deleteNoneRadio, true);
                // folderVisibleCheckBox is on in every earlier preset. That makes the last three
                // presets the only ones that leave it off.
                ControlCalls.SetChecked(folderVisibleCheckBox, false);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, false);
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                ControlCalls.SetChecked(editOwnCheckBox, false);
                ControlCalls.SetChecked(editAllCheckBox, false);
                return;
            }
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.FreeBusyTimeOnly))
            {
                ControlCalls.SetChecked(readTimeOnlyRadio, true);
                ControlCalls.SetChecked(deleteNoneRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, false);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, false);
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                ControlCalls.SetChecked(editOwnCheckBox, false);
                ControlCalls.SetChecked(editAllCheckBox, false);
                return;
            }
            // As the final test, this branch needs no return. If the text matches none of the
            // eleven names, including this one, the method ends without having changed any
            // control.
            if (TextCalls.AreEqual(ControlCalls.GetText(permissionLevelCombo), PermissionLevelNames.None))
            {
                ControlCalls.SetChecked(readNoneRadio, true);
                ControlCalls.SetChecked(deleteNoneRadio, true);
                ControlCalls.SetChecked(folderVisibleCheckBox, false);
                ControlCalls.SetChecked(folderContactCheckBox, false);
                ControlCalls.SetChecked(folderOwnerCheckBox, false);
                ControlCalls.SetChecked(createItemsCheckBox, false);
                ControlCalls.SetChecked(createSubfoldersCheckBox, false);
                ControlCalls.SetChecked(editOwnCheckBox, false);
                ControlCalls.SetChecked(editAllCheckBox, false);
            }
        }
    }
}
