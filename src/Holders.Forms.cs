/*
 * Sets window properties and dialog results on WinForms forms and buttons, and creates and starts
 * BackgroundWorker instances. Each one-line static wrapper either assigns one property or calls
 * one framework member. The wrappers keep no state and act only on the form, button or worker
 * passed in, so a null argument throws NullReferenceException.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// The form calls of the forms: their window properties and dialog results.
    /// </summary>
    internal static class FormCalls
    {
        internal static void SetAcceptButton(Form form, IButtonControl button)
        {
            form.AcceptButton = button;
        }

        internal static void SetAutoScaleDimensions(Form form, SizeF dimensions)
        {
            form.AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(Form form, AutoScaleMode mode)
        {
            form.AutoScaleMode = mode;
        }

        internal static void SetCancelButton(Form form, IButtonControl button)
        {
            form.CancelButton = button;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }

        internal static void SetIcon(Form form, Icon icon)
        {
            form.Icon = icon;
        }

        internal static void SetMaximizeBox(Form form, bool value)
        {
            form.MaximizeBox = value;
        }

        internal static void SetMinimizeBox(Form form, bool value)
        {
            form.MinimizeBox = value;
        }

        internal static void SetShowInTaskbar(Form form, bool value)
        {
            form.ShowInTaskbar = value;
        }

        internal static void SetSizeGripStyle(Form form, SizeGripStyle style)
        {
            form.SizeGripStyle = style;
        }

        internal static void SetStartPosition(Form form, FormStartPosition position)
        {
            form.StartPosition = position;
        }

        internal static void SetHeight(Form form, int height)
        {
            form.Height = height;
        }

        /// <summary>
        /// Setting a form's DialogResult while it is shown modally closes it. The button overload
        /// below only stores the result that the form takes when that button is clicked.
        /// </summary>
        internal static void SetDialogResult(Form form, DialogResult result)
        {
            form.DialogResult = result;
        }

        internal static void SetDialogResult(Button button, DialogResult result)
        {
            button.DialogResult = result;
        }

        /// <summary>
        /// Processes pending window messages on the calling thread so the UI can repaint during
        /// long work. Other event handlers may run re-entrantly inside this call.
        /// </summary>
        internal static void DoEvents()
        {
            Application.DoEvents();
        }
    }

    /// <summary>
    /// The background worker calls of the forms.
    /// </summary>
    internal static class WorkerCalls
    {
        internal static BackgroundWorker Create()
        {
            return new BackgroundWorker();
        }

        /// <summary>
        /// This must be true before progress is reported, because ReportProgress otherwise throws
        /// InvalidOperationException.
        /// </summary>
        internal static void SetWorkerReportsProgress(BackgroundWorker worker, bool value)
        {
            worker.WorkerReportsProgress = value;
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is already busy, which
        /// IsBusy lets a caller check first.
        /// </summary>
        internal static void RunWorkerAsync(BackgroundWorker worker)
        {
            worker.RunWorkerAsync();
        }

        internal static bool IsBusy(BackgroundWorker worker)
        {
            return worker.IsBusy;
        }
    }
}
