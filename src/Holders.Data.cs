using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    /// <summary>
    /// Returns the check state of a check box.
    /// </summary>
    internal static class PacketReader
    {
        internal static CheckState Invoke(CheckBox checkBox)
        {
            return checkBox.CheckState;
        }
    }

    /// <summary>
    /// Tells whether a check box is checked.
    /// </summary>
    internal static class StreamDecoder
    {
        internal static bool Invoke(CheckBox checkBox)
        {
            return checkBox.Checked;
        }
    }

    /// <summary>
    /// Sets the private items access of a delegate.
    /// </summary>
    internal static class SingletonHolder17
    {
        internal static void Invoke(DelegateUser delegateUser, bool value)
        {
            delegateUser.ViewPrivateItems = value;
        }
    }

    /// <summary>
    /// Sets the checked state of a radio button.
    /// </summary>
    internal static class SingletonHolder079
    {
        internal static void Execute(RadioButton radioButton, bool value)
        {
            radioButton.Checked = value;
        }
    }

    /// <summary>
    /// Sets the checked state of a check box.
    /// </summary>
    internal static class SingletonHolder1254
    {
        internal static void Execute(CheckBox checkBox, bool value)
        {
            checkBox.Checked = value;
        }
    }

    /// <summary>
    /// Tells whether two texts are equal.
    /// </summary>
    internal static class IconLibrary
    {
        internal static bool Evaluate(string first, string second)
        {
            return first == second;
        }
    }

    /// <summary>
    /// Returns the number of texts in a list.
    /// </summary>
    internal static class Holder109
    {
        internal static int Invoke(List<string> list)
        {
            return list.Count;
        }
    }

    /// <summary>
    /// Formats a text with an argument array.
    /// </summary>
    internal static class Holder025
    {
        internal static string Invoke(string format, object[] args)
        {
            return string.Format(format, args);
        }
    }

    /// <summary>
    /// Formats a text with three arguments.
    /// </summary>
    internal static class SingletonHolder302
    {
        internal static string Invoke(string format, string first, string second, string third)
        {
            return string.Format(format, first, second, third);
        }
    }

    /// <summary>
    /// Returns the message of an exception.
    /// </summary>
    internal static class SingletonHolder602
    {
        internal static string Call(Exception exception)
        {
            return exception.Message;
        }

        internal static string Apply(Exception exception)
        {
            return exception.Message;
        }
    }

    /// <summary>
    /// Returns the stack trace of an exception.
    /// </summary>
    internal static class SingletonHolder146
    {
        internal static string Call(Exception exception)
        {
            return exception.StackTrace;
        }

        internal static string Apply(Exception exception)
        {
            return exception.StackTrace;
        }
    }

    /// <summary>
    /// Returns the source of an exception.
    /// </summary>
    internal static class WorkspaceIndex
    {
        internal static string Call(Exception exception)
        {
            return exception.Source;
        }

        internal static string Apply(Exception exception)
        {
            return exception.Source;
        }
    }

    /// <summary>
    /// Returns the current local time.
    /// </summary>
    internal static class OrderBook
    {
        internal static DateTime Invoke()
        {
            return DateTime.Now;
        }

        internal static DateTime Get()
        {
            return DateTime.Now;
        }
    }
}
