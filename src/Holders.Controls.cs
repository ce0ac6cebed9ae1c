/*
 * Static helpers that each perform one Windows Forms or component-model operation on the object
 * passed in, adding no checks or logic of their own. ComponentCalls covers containers, resource
 * managers and ISupportInitialize, ImageListCalls covers image lists, and ControlCalls covers
 * creating controls, layout and property access. Any exception or null therefore comes straight
 * from the wrapped member.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// The component calls that the forms build their controls with.
    /// </summary>
    internal static class ComponentCalls
    {
        internal static IContainer CreateContainer()
        {
            // Components added to this container are disposed when Dispose below is called on it.
            return new Container();
        }

        internal static Type TypeFromHandle(RuntimeTypeHandle handle)
        {
            // Gives the same Type that typeof gives for the handle.
            return Type.GetTypeFromHandle(handle);
        }

        internal static ComponentResourceManager CreateResourceManager(Type type)
        {
            // Resources are looked up by the given type's full name.
            return new ComponentResourceManager(type);
        }

        internal static object GetObject(ComponentResourceManager resources, string name)
        {
            // Gives null when the resource manager has no object of that name.
            return resources.GetObject(name);
        }

        internal static void BeginInit(ISupportInitialize component)
        {
            // BeginInit should be matched by EndInit on the same component, which applies the
            // properties set in between.
            component.BeginInit();
        }

        internal static void EndInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void Dispose(IContainer container)
        {
            // Disposes every component registered with the container, such as an image list made
            // by ImageListCalls.Create.
            container.Dispose();
        }
    }

    /// <summary>
    /// The image list calls of the forms.
    /// </summary>
    internal static class ImageListCalls
    {
        internal static ImageList Create(IContainer container)
        {
            // Passing the container registers the image list with it, so disposing the container
            // disposes the list.
            return new ImageList(container);
        }

        internal static void SetImageStream(ImageList imageList, ImageListStreamer value)
        {
            // Setting the stream replaces the list's images with those serialized in the streamer.
            imageList.ImageStream = value;
        }

        internal static void SetTransparentColor(ImageList imageList, Color value)
        {
            imageList.TransparentColor = value;
        }

        internal static Color Transparent()
        {
            return Color.Transparent;
        }

        internal static ImageList.ImageCollection GetImages(ImageList imageList)
        {
            return imageList.Images;
        }

        internal static void SetKeyName(ImageList.ImageCollection images, int index, string name)
        {
            // The index must name an existing image, so key names are set after the images are
            // loaded.
            images.SetKeyName(index, name);
        }
    }

    /// <summary>
    /// The control calls of the forms: creating controls, laying them out and reading and setting their properties.
    /// </summary>
    internal static class ControlCalls
    {
        internal static GroupBox CreateGroupBox()
        {
            return new GroupBox();
        }

        internal static Button CreateButton()
        {
            return new Button();
        }

        internal static CheckBox CreateCheckBox()
        {
            return new CheckBox();
        }

        internal static Label CreateLabel()
        {
            return new Label();
        }

        internal static ComboBox CreateComboBox()
        {
            return new ComboBox();
        }

        internal static PictureBox CreatePictureBox()
        {
            return new PictureBox();
        }

        internal static ProgressBar CreateProgressBar()
        {
            return new ProgressBar();
        }

        internal static void SuspendLayout(Control control)
        {
            // Pairs with ResumeLayout; layout logic is held back until then.
            control.SuspendLayout();
        }

        internal static void ResumeLayout(Control control, bool performLayout)
        {
            // With false, pending layout is not run now; a later PerformLayout runs it.
            control.ResumeLayout(performLayout);
        }

        internal static void PerformLayout(Control control)
        {
            control.PerformLayout();
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }

        internal static void SetLocation(Control control, Point value)
        {
            control.Location = value;
        }

        internal static void SetName(Control control, string value)
        {
            control.Name = value;
        }

        internal static void SetSize(Control control, Size value)
        {
            control.Size = value;
        }

        internal static void SetTabIndex(Control control, int value)
        {
            control.TabIndex = value;
        }

        internal static void SetTabStop(Control control, bool value)
        {
            control.TabStop = value;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        internal static void SetText(Control control, string value)
        {
            control.Text = value;
        }

        internal static void SetEnabled(Control control, bool value)
        {
            control.Enabled = value;
        }

        internal static void SetVisible(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void Hide(Control control)
        {
            // Has the same effect as SetVisible with false.
            control.Visible = false;
        }

        internal static void SetAutoSize(Control control, bool value)
        {
            control.AutoSize = value;
        }

        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            // When true, the button draws its background with visual styles where they are
            // available, in place of BackColor.
            button.UseVisualStyleBackColor = value;
        }

        internal static void SetTag(Control control, object value)
        {
            // Tag holds any object and is read back by casting it to the stored type.
            control.Tag = value;
        }

        internal static void SetUseWaitCursor(Control control, bool value)
        {
            // The wait cursor applies to the control's child controls as well.
            control.UseWaitCursor = value;
        }

        internal static void SetTextAlign(Label label, ContentAlignment value)
        {
            label.TextAlign = value;
        }

        internal static CheckState GetCheckState(CheckBox checkBox)
        {
            // Gives Indeterminate as a state of its own, while GetChecked below is true for both
            // Checked and Indeterminate.
            return checkBox.CheckState;
        }

        internal static bool GetChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        internal static void SetChecked(CheckBox checkBox, bool value)
        {
            checkBox.Checked = value;
        }

        internal static void SetChecked(RadioButton radioButton, bool value)
        {
            radioButton.Checked = value;
        }

        internal static void SetDropDownStyle(ComboBox comboBox, ComboBoxStyle value)
        {
            // DropDownList stops the user from typing text; DropDown allows it.
            comboBox.DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(ComboBox comboBox, bool value)
        {
            comboBox.FormattingEnabled = value;
        }

        internal static ComboBox.ObjectCollection GetItems(ComboBox comboBox)
        {
            return comboBox.Items;
        }

        internal static void AddItems(ComboBox.ObjectCollection items, object[] values)
        {
            // Adds the values in array order after any existing items.
            items.AddRange(values);
        }

        internal static void SetImage(PictureBox pictureBox, Image value)
        {
            pictureBox.Image = value;
        }

        internal static void SetSizeMode(PictureBox pictureBox, PictureBoxSizeMode value)
        {
            // Zoom keeps the image's aspect ratio; StretchImage does not.
            pictureBox.SizeMode = value;
        }

        internal static void SetStep(ProgressBar progressBar, int value)
        {
            // This is the amount that PerformStep adds to the bar's value.
            progressBar.Step = value;
        }

        internal static void SetStyle(ProgressBar progressBar, ProgressBarStyle value)
        {
            // In Marquee style the bar animates and does not show its value.
            progressBar.Style = value;
        }
    }
}
