using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Creates the form's component container.
    /// </summary>
    internal static class SingletonHolder13
    {
        internal static IContainer Invoke()
        {
            return new Container();
        }
    }

    /// <summary>
    /// Returns the type of a runtime type handle.
    /// </summary>
    internal static class Holder006
    {
        internal static Type Invoke(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }
    }

    /// <summary>
    /// Creates the resource manager of a type.
    /// </summary>
    internal static class SingletonHolder0172
    {
        internal static ComponentResourceManager Invoke(Type type)
        {
            return new ComponentResourceManager(type);
        }
    }

    /// <summary>
    /// Creates an image list in a component container.
    /// </summary>
    internal static class SingletonHolder0772
    {
        internal static ImageList Invoke(IContainer container)
        {
            return new ImageList(container);
        }
    }

    /// <summary>
    /// Creates a new group box.
    /// </summary>
    internal static class SingletonHolder048
    {
        internal static GroupBox Invoke()
        {
            return new GroupBox();
        }
    }

    /// <summary>
    /// Creates a new button.
    /// </summary>
    internal static class SingletonHolder432
    {
        internal static Button Invoke()
        {
            return new Button();
        }
    }

    /// <summary>
    /// Creates a new check box.
    /// </summary>
    internal static class SingletonHolder006
    {
        internal static CheckBox Invoke()
        {
            return new CheckBox();
        }
    }

    /// <summary>
    /// Creates a new label.
    /// </summary>
    internal static class InstanceHolder058
    {
        internal static Label Invoke()
        {
            return new Label();
        }
    }

    /// <summary>
    /// Creates a new combo box.
    /// </summary>
    internal static class InstanceHolder009
    {
        internal static ComboBox Invoke()
        {
            return new ComboBox();
        }
    }

    /// <summary>
    /// Creates a new picture box.
    /// </summary>
    internal static class SingletonHolder060
    {
        internal static PictureBox Invoke()
        {
            return new PictureBox();
        }
    }

    /// <summary>
    /// Creates a new progress bar.
    /// </summary>
    internal static class SingletonHolder1033
    {
        internal static ProgressBar Invoke()
        {
            return new ProgressBar();
        }
    }

    /// <summary>
    /// Creates a new background worker.
    /// </summary>
    internal static class RadioGroup
    {
        internal static BackgroundWorker Invoke()
        {
            return new BackgroundWorker();
        }
    }

    /// <summary>
    /// Suspends the layout of a control.
    /// </summary>
    internal static class SingletonHolder992
    {
        internal static void Call(Control control)
        {
            control.SuspendLayout();
        }

        internal static void Invoke(Control control)
        {
            control.SuspendLayout();
        }
    }

    /// <summary>
    /// Resumes the layout of a control.
    /// </summary>
    internal static class SingletonHolder0352
    {
        internal static void Call(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void Invoke(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }

    /// <summary>
    /// Lays out a control.
    /// </summary>
    internal static class InstanceHolder138
    {
        internal static void Call(Control control)
        {
            control.PerformLayout();
        }

        internal static void Invoke(Control control)
        {
            control.PerformLayout();
        }
    }

    /// <summary>
    /// Begins the initialization of a component.
    /// </summary>
    internal static class SingletonHolder812
    {
        internal static void Call(ISupportInitialize component)
        {
            component.BeginInit();
        }
    }

    /// <summary>
    /// Ends the initialization of a component.
    /// </summary>
    internal static class SingletonHolder593
    {
        internal static void Call(ISupportInitialize component)
        {
            component.EndInit();
        }
    }

    /// <summary>
    /// Returns the child controls of a control.
    /// </summary>
    internal static class InstanceHolder001
    {
        internal static Control.ControlCollection Call(Control control)
        {
            return control.Controls;
        }

        internal static Control.ControlCollection Invoke(Control control)
        {
            return control.Controls;
        }
    }

    /// <summary>
    /// Adds a control to a control collection.
    /// </summary>
    internal static class SingletonHolder48
    {
        internal static void Call(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }
    }

    /// <summary>
    /// Sets the location of a control.
    /// </summary>
    internal static class SingletonHolder1194
    {
        internal static void Call(Control control, Point value)
        {
            control.Location = value;
        }
    }

    /// <summary>
    /// Sets the name of a control.
    /// </summary>
    internal static class SingletonHolder1003
    {
        internal static void Call(Control control, string value)
        {
            control.Name = value;
        }

        internal static void Invoke(Control control, string value)
        {
            control.Name = value;
        }
    }

    /// <summary>
    /// Sets the size of a control.
    /// </summary>
    internal static class SingletonHolder80
    {
        internal static void Call(Control control, Size value)
        {
            control.Size = value;
        }
    }

    /// <summary>
    /// Sets the tab index of a control.
    /// </summary>
    internal static class SingletonHolder372
    {
        internal static void Call(Control control, int value)
        {
            control.TabIndex = value;
        }
    }

    /// <summary>
    /// Sets the tab stop of a control.
    /// </summary>
    internal static class SingletonHolder126
    {
        internal static void Call(Control control, bool value)
        {
            control.TabStop = value;
        }
    }

    /// <summary>
    /// Sets the text of a control.
    /// </summary>
    internal static class SingletonHolder25
    {
        internal static void Call(Control control, string value)
        {
            control.Text = value;
        }
    }

    /// <summary>
    /// Sets the enabled state of a control.
    /// </summary>
    internal static class TransformStack
    {
        internal static void Call(Control control, bool value)
        {
            control.Enabled = value;
        }

        internal static void Invoke(Control control, bool value)
        {
            control.Enabled = value;
        }
    }

    /// <summary>
    /// Sets the visibility of a control.
    /// </summary>
    internal static class Holder089
    {
        internal static void Call(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void Invoke(Control control, bool value)
        {
            control.Visible = value;
        }
    }

    /// <summary>
    /// Sets the auto size of a control.
    /// </summary>
    internal static class SingletonHolder60
    {
        internal static void Call(Control control, bool value)
        {
            control.AutoSize = value;
        }
    }

    /// <summary>
    /// Sets the visual style back color use of a button or check box.
    /// </summary>
    internal static class InstanceHolder047
    {
        internal static void Call(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }
    }

    /// <summary>
    /// Sets the tag of a control.
    /// </summary>
    internal static class SingletonHolder0632
    {
        internal static void Call(Control control, object value)
        {
            control.Tag = value;
        }
    }

    /// <summary>
    /// Sets the wait cursor use of a control.
    /// </summary>
    internal static class SingletonHolder1133
    {
        internal static void Call(Control control, bool value)
        {
            control.UseWaitCursor = value;
        }
    }

    /// <summary>
    /// Sets the text of a combo box.
    /// </summary>
    internal static class SingletonHolder182
    {
        internal static void Apply(ComboBox comboBox, string value)
        {
            comboBox.Text = value;
        }
    }

    /// <summary>
    /// Returns the text of a combo box.
    /// </summary>
    internal static class InstanceHolder007
    {
        internal static string Execute(ComboBox comboBox)
        {
            return comboBox.Text;
        }
    }

    /// <summary>
    /// Hides a check box.
    /// </summary>
    internal static class InstanceHolder130
    {
        internal static void Invoke(CheckBox checkBox)
        {
            checkBox.Visible = false;
        }
    }

    /// <summary>
    /// Sets the drop-down style of a combo box.
    /// </summary>
    internal static class PixelBuffer
    {
        internal static void Call(ComboBox comboBox, ComboBoxStyle value)
        {
            comboBox.DropDownStyle = value;
        }
    }

    /// <summary>
    /// Sets the formatting of a combo box.
    /// </summary>
    internal static class SingletonHolder0611
    {
        internal static void Call(ComboBox comboBox, bool value)
        {
            comboBox.FormattingEnabled = value;
        }
    }

    /// <summary>
    /// Returns the items of a combo box.
    /// </summary>
    internal static class SingletonHolder62
    {
        internal static ComboBox.ObjectCollection Call(ComboBox comboBox)
        {
            return comboBox.Items;
        }
    }

    /// <summary>
    /// Adds items to a combo box's item collection.
    /// </summary>
    internal static class RegexCompiler
    {
        internal static void Call(ComboBox.ObjectCollection items, object[] values)
        {
            items.AddRange(values);
        }
    }

    /// <summary>
    /// Sets the image of a picture box.
    /// </summary>
    internal static class SingletonHolder65
    {
        internal static void Call(PictureBox pictureBox, Image value)
        {
            pictureBox.Image = value;
        }
    }

    /// <summary>
    /// Sets the size mode of a picture box.
    /// </summary>
    internal static class SingletonHolder1102
    {
        internal static void Call(PictureBox pictureBox, PictureBoxSizeMode value)
        {
            pictureBox.SizeMode = value;
        }
    }

    /// <summary>
    /// Sets the tab index of a picture box.
    /// </summary>
    internal static class SingletonHolder1314
    {
        internal static void Call(PictureBox pictureBox, int value)
        {
            pictureBox.TabIndex = value;
        }
    }

    /// <summary>
    /// Sets the tab stop of a picture box.
    /// </summary>
    internal static class SingletonHolder052
    {
        internal static void Call(PictureBox pictureBox, bool value)
        {
            pictureBox.TabStop = value;
        }
    }

    /// <summary>
    /// Sets the image stream of a image list.
    /// </summary>
    internal static class SingletonHolder52
    {
        internal static void Call(ImageList imageList, ImageListStreamer value)
        {
            imageList.ImageStream = value;
        }
    }

    /// <summary>
    /// Sets the transparent color of a image list.
    /// </summary>
    internal static class Holder041
    {
        internal static void Call(ImageList imageList, Color value)
        {
            imageList.TransparentColor = value;
        }
    }

    /// <summary>
    /// Returns the transparent color.
    /// </summary>
    internal static class InstanceHolder055
    {
        internal static Color Invoke()
        {
            return Color.Transparent;
        }
    }

    /// <summary>
    /// Returns the images of an image list.
    /// </summary>
    internal static class SingletonHolder0382
    {
        internal static ImageList.ImageCollection Call(ImageList imageList)
        {
            return imageList.Images;
        }
    }

    /// <summary>
    /// Sets the key of an image in an image collection.
    /// </summary>
    internal static class ScrollMonitor
    {
        internal static void Call(ImageList.ImageCollection images, int index, string name)
        {
            images.SetKeyName(index, name);
        }
    }

    /// <summary>
    /// Reads an object from a resource manager.
    /// </summary>
    internal static class InstanceHolder133
    {
        internal static object Call(ComponentResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }
    }

    /// <summary>
    /// Sets the text alignment of a label.
    /// </summary>
    internal static class SingletonHolder413
    {
        internal static void Call(Label label, ContentAlignment value)
        {
            label.TextAlign = value;
        }
    }

    /// <summary>
    /// Sets the step of a progress bar.
    /// </summary>
    internal static class TooltipHelper
    {
        internal static void Call(ProgressBar progressBar, int value)
        {
            progressBar.Step = value;
        }
    }

    /// <summary>
    /// Sets the style of a progress bar.
    /// </summary>
    internal static class SingletonHolder393
    {
        internal static void Call(ProgressBar progressBar, ProgressBarStyle value)
        {
            progressBar.Style = value;
        }
    }
}
