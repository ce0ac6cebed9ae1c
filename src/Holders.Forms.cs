using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Sets the accept button of a form.
    /// </summary>
    internal static class Holder090
    {
        internal static void Invoke(Form form, IButtonControl button)
        {
            form.AcceptButton = button;
        }
    }

    /// <summary>
    /// Sets the auto scale dimensions of a form.
    /// </summary>
    internal static class SingletonHolder1002
    {
        internal static void Invoke(Form form, SizeF dimensions)
        {
            form.AutoScaleDimensions = dimensions;
        }
    }

    /// <summary>
    /// Sets the auto scale mode of a form.
    /// </summary>
    internal static class SingletonHolder0512
    {
        internal static void Invoke(Form form, AutoScaleMode mode)
        {
            form.AutoScaleMode = mode;
        }
    }

    /// <summary>
    /// Sets the cancel button of a form.
    /// </summary>
    internal static class TemplateEngine
    {
        internal static void Invoke(Form form, IButtonControl button)
        {
            form.CancelButton = button;
        }
    }

    /// <summary>
    /// Sets the client size of a form.
    /// </summary>
    internal static class SingletonHolder493
    {
        internal static void Invoke(Form form, Size size)
        {
            form.ClientSize = size;
        }
    }

    /// <summary>
    /// Sets the border style of a form.
    /// </summary>
    internal static class SingletonHolder23
    {
        internal static void Invoke(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }
    }

    /// <summary>
    /// Sets the icon of a form.
    /// </summary>
    internal static class SingletonHolder068
    {
        internal static void Invoke(Form form, Icon icon)
        {
            form.Icon = icon;
        }
    }

    /// <summary>
    /// Sets the maximize box of a form.
    /// </summary>
    internal static class MinimizeBoxAssignment
    {
        internal static void Invoke(Form form, bool value)
        {
            form.MaximizeBox = value;
        }
    }

    /// <summary>
    /// Sets the minimize box of a form.
    /// </summary>
    internal static class SingletonHolder1332
    {
        internal static void Invoke(Form form, bool value)
        {
            form.MinimizeBox = value;
        }
    }

    /// <summary>
    /// Sets the taskbar presence of a form.
    /// </summary>
    internal static class SingletonHolder134
    {
        internal static void Invoke(Form form, bool value)
        {
            form.ShowInTaskbar = value;
        }
    }

    /// <summary>
    /// Sets the size grip style of a form.
    /// </summary>
    internal static class SingletonHolder502
    {
        internal static void Invoke(Form form, SizeGripStyle style)
        {
            form.SizeGripStyle = style;
        }
    }

    /// <summary>
    /// Sets the start position of a form.
    /// </summary>
    internal static class SingletonHolder613
    {
        internal static void Invoke(Form form, FormStartPosition position)
        {
            form.StartPosition = position;
        }
    }

    /// <summary>
    /// Sets the height of a form.
    /// </summary>
    internal static class SingletonHolder0310
    {
        internal static void Invoke(Form form, int height)
        {
            form.Height = height;
        }

        internal static void Execute(Form form, int height)
        {
            form.Height = height;
        }
    }

    /// <summary>
    /// Sets the dialog result of a form.
    /// </summary>
    internal static class InstanceHolder033
    {
        internal static void Execute(Form form, DialogResult result)
        {
            form.DialogResult = result;
        }
    }

    /// <summary>
    /// Sets the dialog result of a button.
    /// </summary>
    internal static class InstanceHolder036
    {
        internal static void Call(Button button, DialogResult result)
        {
            button.DialogResult = result;
        }
    }

    /// <summary>
    /// Disposes a component container.
    /// </summary>
    internal static class SingletonHolder542
    {
        internal static void Call(IContainer container)
        {
            container.Dispose();
        }
    }

    /// <summary>
    /// Sets the progress reporting of a background worker.
    /// </summary>
    internal static class SingletonHolder1113
    {
        internal static void Call(BackgroundWorker worker, bool value)
        {
            worker.WorkerReportsProgress = value;
        }
    }

    /// <summary>
    /// Starts a background worker.
    /// </summary>
    internal static class Holder004
    {
        internal static void Invoke(BackgroundWorker worker)
        {
            worker.RunWorkerAsync();
        }
    }

    /// <summary>
    /// Tells whether a background worker is running.
    /// </summary>
    internal static class SingletonHolder1134
    {
        internal static bool Invoke(BackgroundWorker worker)
        {
            return worker.IsBusy;
        }
    }

    /// <summary>
    /// Processes the waiting window messages.
    /// </summary>
    internal static class InstanceHolder017
    {
        internal static void Execute()
        {
            Application.DoEvents();
        }
    }
}
