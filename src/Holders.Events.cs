using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Subscribes a handler to the Click event of a control.
    /// </summary>
    internal static class Holder003
    {
        internal static void Call(Control control, EventHandler handler)
        {
            control.Click += handler;
        }
    }

    /// <summary>
    /// Subscribes a handler to the CheckedChanged event of a check box.
    /// </summary>
    internal static class ClockSource
    {
        internal static void Call(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }
    }

    /// <summary>
    /// Subscribes a handler to the SelectedIndexChanged event of a combo box.
    /// </summary>
    internal static class SingletonHolder1283
    {
        internal static void Call(ComboBox comboBox, EventHandler handler)
        {
            comboBox.SelectedIndexChanged += handler;
        }
    }

    /// <summary>
    /// Subscribes a handler to the Load event of a form.
    /// </summary>
    internal static class SingletonHolder0582
    {
        internal static void Invoke(Form form, EventHandler handler)
        {
            form.Load += handler;
        }
    }

    /// <summary>
    /// Subscribes a handler to the DoWork event of a background worker.
    /// </summary>
    internal static class SingletonHolder562
    {
        internal static void Call(BackgroundWorker worker, DoWorkEventHandler handler)
        {
            worker.DoWork += handler;
        }
    }

    /// <summary>
    /// Subscribes a handler to the ProgressChanged event of a background worker.
    /// </summary>
    internal static class Holder099
    {
        internal static void Call(BackgroundWorker worker, ProgressChangedEventHandler handler)
        {
            worker.ProgressChanged += handler;
        }
    }

    /// <summary>
    /// Subscribes a handler to the RunWorkerCompleted event of a background worker.
    /// </summary>
    internal static class SingletonHolder552
    {
        internal static void Call(BackgroundWorker worker, RunWorkerCompletedEventHandler handler)
        {
            worker.RunWorkerCompleted += handler;
        }
    }
}
