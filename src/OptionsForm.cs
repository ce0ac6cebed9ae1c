/*
 * Defines a Windows Forms dialog whose fields hold the controls for a folder permission level:
 * read, write and delete choices, folder role check boxes, a level combo box, and OK and Cancel
 * buttons. The constructor builds the controls and then starts the combo box at the None level.
 * Dispose releases the component container before the base form cleans up.
 */
namespace Singletons { using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.DirectoryServices;
using Microsoft.Exchange.WebServices;
using Microsoft.Exchange.WebServices.Data;
using System.Resources;

    internal sealed partial class OptionsForm : Form {
        /// <summary>
        /// Stays null unless something assigns a container, which is why Dispose checks it first.
        /// </summary>
        private IContainer components = null;

        private GroupBox permissionLevelGroupBox;
        private Label permissionLevelLabel;
        private GroupBox readGroupBox;
        private GroupBox deleteGroupBox;
        private GroupBox writeGroupBox;
        private ComboBox permissionLevelCombo;
        private GroupBox otherGroupBox;
        private RadioButton readFullDetailsRadio;
        private RadioButton readNoneRadio;
        private CheckBox folderOwnerCheckBox;
        private CheckBox folderContactCheckBox;
        private CheckBox folderVisibleCheckBox;
        private CheckBox editAllCheckBox;
        private CheckBox editOwnCheckBox;
        private CheckBox createSubfoldersCheckBox;
        private CheckBox createItemsCheckBox;
        private RadioButton deleteNoneRadio;
        private RadioButton deleteAllRadio;
        private RadioButton deleteOwnRadio;
        private Button buttonOk;
        private Button buttonCancel;
        private RadioButton readTimeSubjectLocationRadio;
        private RadioButton readTimeOnlyRadio;

        /// <summary>
        /// With no access modifier this constructor is private, so only code inside the class can
        /// create the form.
        /// </summary>
        OptionsForm() {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates permissionLevelCombo; called earlier,
            // the field is still null and this line throws.
            this.permissionLevelCombo.Text = PermissionLevelNames.None;
        }

        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true; base.Dispose runs in
            // every case.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
