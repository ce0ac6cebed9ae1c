/*
 * Builds a fixed-size dialog that lists directory entries found by FindEntries, lets the user
 * choose among them and gives the chosen entries back. The constructor fills the list once and
 * stores each DelegateFolderHelper in its row's Tag. SelectDelegates shows the dialog modally and
 * reads those Tags back.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Picks users, and groups where asked, from the directory.
    /// </summary>
    internal sealed class DelegatePicker : Form
    {
        internal readonly ListView entryList = new ListView();
        internal readonly Button okButton = new Button();
        internal readonly Button cancelButton = new Button();

        private DelegatePicker(string title, string filter, bool allowMultiple, bool showAddresses, bool includeGroups)
        {
            Text = title;
            ClientSize = new Size(360, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            entryList.SetBounds(8, 8, 344, 250);
            entryList.View = View.Details;
            entryList.FullRowSelect = true;
            // One flag drives both check boxes and multi-select. In single mode only one row can
            // be selected, so SelectDelegates reads the selection rather than the check marks.
            entryList.CheckBoxes = allowMultiple;
            entryList.MultiSelect = allowMultiple;
            entryList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            entryList.Columns.Add("Naam", showAddresses ? 150 : 320);
            // Without addresses the name column takes the width of both columns; the address is
            // still added as a sub-item below but has no column to show it.
            if (showAddresses)
            {
                entryList.Columns.Add("E-mailadres", 170);
            }
            // A null filter lists the whole directory, and groups are dropped unless includeGroups
            // is set.
            foreach (DelegateFolderHelper entry in DelegateFolderHelper.FindEntries(filter).Where(entry => includeGroups || entry.Kind == EnumCatalog.DirectoryObjectKind.User))
            {
                ListViewItem item = entryList.Items.Add(entry.DisplayName);
                item.SubItems.Add(entry.EmailAddress);
                item.Tag = entry;
            }
            okButton.SetBounds(190, 268, 78, 23);
            okButton.Text = Resources.strOk;
            // These DialogResult values close the dialog on click, and AcceptButton and
            // CancelButton map Enter and Escape to them.
            okButton.DialogResult = DialogResult.OK;
            cancelButton.SetBounds(274, 268, 78, 23);
            cancelButton.Text = Resources.strCancel;
            cancelButton.DialogResult = DialogResult.Cancel;
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.AddRange(new Control[] { entryList, okButton, cancelButton });
        }

        /// <summary>
        /// The chosen entries (checked ones where several may be chosen), or null on Cancel.
        /// </summary>
        internal static List<DelegateFolderHelper> SelectDelegates(IWin32Window owner, string title, string filter, bool allowMultiple, bool showAddresses, bool includeGroups)
        {
            using (DelegatePicker picker = new DelegatePicker(title, filter, allowMultiple, showAddresses, includeGroups))
            {
                if (picker.ShowDialog(owner) != DialogResult.OK)
                {
                    return null;
                }
                // OK with nothing chosen gives an empty list, not null. The rows are read here,
                // before the using block disposes the picker and its list.
                IList chosen = allowMultiple ? (IList)picker.entryList.CheckedItems : picker.entryList.SelectedItems;
                return chosen.Cast<ListViewItem>().Select(item => (DelegateFolderHelper)item.Tag).ToList();
            }
        }
    }
}
