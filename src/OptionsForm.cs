namespace Singletons { using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.DirectoryServices;
using Microsoft.Exchange.WebServices;
using Microsoft.Exchange.WebServices.Data;
using System.Resources;

    internal sealed partial class OptionsForm : Form {
        private IContainer components = null;

        private GroupBox groupSearch;
        private Label labelStatus;
        private GroupBox groupDisplay;
        private GroupBox groupFormat;
        private GroupBox groupLanguage;
        private ComboBox comboEncoding;
        private GroupBox groupOutput;
        private RadioButton radioOptionA;
        private RadioButton radioOptionC;
        private CheckBox checkIncludeHidden;
        private CheckBox checkAutoSave;
        private CheckBox checkOptionA;
        private CheckBox checkOptionFour;
        private CheckBox checkOptionF;
        private CheckBox checkBackup;
        private CheckBox checkConfirmExit;
        private RadioButton radioOptionD;
        private RadioButton radioMedium;
        private RadioButton radioLarge;
        private Button buttonOk;
        private Button buttonCancel;
        private RadioButton radioLeft;
        private RadioButton radioOptionG;

        OptionsForm() {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates comboEncoding; called earlier,
            // the field is still null and this line throws.
            this.comboEncoding.Text = PermissionLevelNames.None;
        }

        protected override void Dispose(bool disposing) {
            // components is null unless InitializeComponent assigned it. When disposing is false
            // (finalizer call), managed objects are left alone.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // Always runs, so the form's controls and window handle are released.
            base.Dispose(disposing);
        }
    }
}
