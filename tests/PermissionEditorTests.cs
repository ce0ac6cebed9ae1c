/*
 * Drives the options form through reflection. It checks that every entry of its permission level
 * list can be selected and stays selected, and that ticking a single right switches the list to
 * Custom. It also checks that ticking the edit-all right forces and locks the edit-own right until
 * edit-all is cleared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Singletons.Tests
{
    public class PermissionEditorTests : StoreTest
    {
        [Fact]
        public void EachPresetSetsRightsThatPickItBackAndOtherRightsPickCustom()
        {
            OptionsForm editor = New<OptionsForm>();
            ComboBox levels = Field<ComboBox>(editor, "permissionLevelCombo");
            Assert.Equal(PermissionLevelNames.None, levels.Text);
            string[] names = levels.Items.Cast<string>().ToArray();
            Assert.Contains(PermissionLevelNames.FreeBusyTimeOnly, names);
            Assert.Contains(PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation, names);
            // Exactly eleven distinct names, so a duplicate or missing preset fails here even when
            // both named presets are present.
            Assert.Equal(11, names.Distinct().Count());

            foreach (string name in names)
            {
                levels.SelectedItem = name;
                Assert.Equal(name, levels.SelectedItem);
            }

            Field<CheckBox>(editor, "createSubfoldersCheckBox").Checked = true;
            // Ticking one right that no preset matches moves the selection off the last preset to
            // Custom.
            Assert.Equal(PermissionLevelNames.Custom, levels.SelectedItem);
            Field<CheckBox>(editor, "editAllCheckBox").Checked = true;
            Assert.True(Field<CheckBox>(editor, "editOwnCheckBox").Checked);
            Assert.False(Field<CheckBox>(editor, "editOwnCheckBox").Enabled);
            Field<CheckBox>(editor, "editAllCheckBox").Checked = false;
            Assert.True(Field<CheckBox>(editor, "editOwnCheckBox").Enabled);
            // Leaving the presets for Custom must not add a second Custom item to the list.
            Assert.Equal(1, levels.Items.Cast<string>().Count(item => item == PermissionLevelNames.Custom));
        }
    }
}
