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
            if (PacketReader.Invoke(delegateCheckBox) != CheckState.Indeterminate)
                SingletonHolder17.Invoke(delegateUser, StreamDecoder.Invoke(delegateCheckBox));

            TransformStack.Invoke(confirmCheckBox, true);
            TransformStack.Invoke(saveButton, true);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            SingletonHolder0310.Execute(this, 430);
            TransformStack.Invoke(saveButton, false);
            TransformStack.Invoke(cancelButton, false);
            TransformStack.Invoke(folderGroupBox2, false);
            TransformStack.Invoke(confirmCheckBox, false);
            InstanceHolder130.Invoke(confirmCheckBox);
            Holder089.Invoke(folderGroupBox, true);
            InstanceHolder017.Execute();
            Holder004.Invoke(loadWorker);

            // This loop keeps OnFormLoad from returning until the check on loadWorker turns false,
            // so the error list below is read only after that point.
            while (SingletonHolder1134.Invoke(loadWorker))
            {
                InstanceHolder017.Execute();
            }

            List<string> list = ErrorLogger.Errors;
        
            // Errors may be null or empty, and then nothing is reported.
            if (list != null && Holder109.Invoke(list) > 0)
            {
                PermissionApplier.Report(this, list);
            }

            // This runs whether or not errors were reported.
            InstanceHolder033.Execute(this, DialogResult.OK);
        }
    }
}
