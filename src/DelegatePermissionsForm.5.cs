using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;
using System.DirectoryServices;

namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : Form
    {
        private void OnDelegateCheckChanged(object sender, EventArgs e)
        {
            // An indeterminate state leaves delegateUser unchanged, but both controls below are
            // still enabled.
            if (ControlCalls.GetCheckState(delegateCheckBox) != CheckState.Indeterminate)
                DelegateUserCalls.SetViewPrivateItems(delegateUser, ControlCalls.GetChecked(delegateCheckBox));

            ControlCalls.SetEnabled(confirmCheckBox, true);
            ControlCalls.SetEnabled(saveButton, true);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            FormCalls.SetHeight(this, 430);
            ControlCalls.SetEnabled(saveButton, false);
            ControlCalls.SetEnabled(cancelButton, false);
            ControlCalls.SetEnabled(folderGroupBox2, false);
            ControlCalls.SetEnabled(confirmCheckBox, false);
            ControlCalls.Hide(confirmCheckBox);
            ControlCalls.SetVisible(folderGroupBox, true);
            FormCalls.DoEvents();
            WorkerCalls.RunWorkerAsync(loadWorker);

            // This loop keeps OnFormLoad from returning until the check on loadWorker turns false,
            // so the error list below is read only after that point.
            while (WorkerCalls.IsBusy(loadWorker))
            {
                FormCalls.DoEvents();
            }

            List<string> list = ErrorLogger.Errors;
        
            // Errors may be null or empty, and then nothing is reported.
            if (list != null && TextCalls.Count(list) > 0)
            {
                ErrorDialog.ShowErrors(this, list);
            }

            // This runs whether or not errors were reported.
            FormCalls.SetDialogResult(this, DialogResult.OK);
        }
    }
}
