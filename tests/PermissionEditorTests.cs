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
            ComboBox levels = Field<ComboBox>(editor, "comboEncoding");
            Assert.Equal(PermissionLevelNames.None, levels.Text);
            string[] names = levels.Items.Cast<string>().ToArray();
            Assert.Contains(PermissionLevelNames.FreeBusyTimeOnly, names);
            Assert.Contains(PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation, names);
            Assert.Equal(11, names.Distinct().Count());

            foreach (string name in names)
            {
                levels.SelectedItem = name;
                Assert.Equal(name, levels.SelectedItem);
            }

            Field<CheckBox>(editor, "checkBackup").Checked = true;
            Assert.Equal(PermissionLevelNames.Custom, levels.SelectedItem);
            Field<CheckBox>(editor, "checkOptionFour").Checked = true;
            Assert.True(Field<CheckBox>(editor, "checkOptionF").Checked);
            Assert.False(Field<CheckBox>(editor, "checkOptionF").Enabled);
            Field<CheckBox>(editor, "checkOptionFour").Checked = false;
            Assert.True(Field<CheckBox>(editor, "checkOptionF").Enabled);
            Assert.Equal(1, levels.Items.Cast<string>().Count(item => item == PermissionLevelNames.Custom));
        }
    }
}
