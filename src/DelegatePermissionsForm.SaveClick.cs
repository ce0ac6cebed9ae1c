/*
 * Handles two events of the delegate permissions dialog: a private-items check box change updates
 * the delegate and re-enables saving, while the save click locks the form, runs saveWorker, pumps
 * events until it finishes, then shows any logged errors and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;
using System.DirectoryServices;

namespace Singletons
{
    internal sealed partial class DelegatePermissionsForm : Form
    {
        private void OnPrivateItemsChanged(object sender, EventArgs e)
        {
            // An indeterminate check state is skipped, so the private-items setting changes only
            // when the box is clearly checked or unchecked.
            if (ControlCalls.GetCheckState(privateItemsCheckBox) != CheckState.Indeterminate)
                DelegateUserCalls.SetViewPrivateItems(delegateUser, ControlCalls.GetChecked(privateItemsCheckBox));

            ControlCalls.SetEnabled(summaryCheckBox, true);
            ControlCalls.SetEnabled(saveButton, true);
        }

        private void OnSaveClicked(object sender, EventArgs e)
        {
            FormCalls.SetHeight(this, 430);
            ControlCalls.SetEnabled(saveButton, false);
            ControlCalls.SetEnabled(cancelButton, false);
            ControlCalls.SetEnabled(permissionsGroupBox, false);
            ControlCalls.SetEnabled(summaryCheckBox, false);
            ControlCalls.Hide(summaryCheckBox);
            ControlCalls.SetVisible(progressGroupBox, true);
            // Pumping events here lets the resized form and progress box repaint before the worker
            // starts.
            FormCalls.DoEvents();
            WorkerCalls.RunWorkerAsync(saveWorker);

            // This loop keeps OnSaveClicked from returning until the check on saveWorker turns false,
            // so the error list below is read only after that point.
            while (WorkerCalls.IsBusy(saveWorker))
            {
                FormCalls.DoEvents();
            }

            List<string> errors = ErrorLogger.Errors;
        
            // A null list and an empty list both skip the error dialog.
            if (errors != null && TextCalls.Count(errors) > 0)
            {
                ErrorDialog.ShowErrors(this, errors);
            }

            // The result is OK whether or not errors were shown.
            FormCalls.SetDialogResult(this, DialogResult.OK);
        }
    }
}
