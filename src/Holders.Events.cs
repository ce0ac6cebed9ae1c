/*
 * Subscribes handlers to the events of WinForms controls, forms and BackgroundWorkers, with one
 * static wrapper per event kind. Each wrapper adds the delegate with +=, so handlers already
 * subscribed stay attached. None of these methods removes a handler, and subscribing the same
 * handler twice makes it run twice for each event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Subscribes the forms' handlers to the events of their controls and workers.
    /// </summary>
    internal static class EventCalls
    {
        /// <summary>
        /// Click is declared on Control, so a button, a label or any other control can be passed.
        /// </summary>
        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static void AddCheckedChanged(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }

        internal static void AddSelectedIndexChanged(ComboBox comboBox, EventHandler handler)
        {
            comboBox.SelectedIndexChanged += handler;
        }

        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddDoWork(BackgroundWorker worker, DoWorkEventHandler handler)
        {
            worker.DoWork += handler;
        }

        internal static void AddProgressChanged(BackgroundWorker worker, ProgressChangedEventHandler handler)
        {
            worker.ProgressChanged += handler;
        }

        internal static void AddRunWorkerCompleted(BackgroundWorker worker, RunWorkerCompletedEventHandler handler)
        {
            worker.RunWorkerCompleted += handler;
        }
    }
}
