using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Collects the errors of a pass, which the forms show after it, writes them to the log
    /// file, shows the message boxes and holds the licence checks.
    /// </summary>
    internal static class ErrorLogger
    {
        internal const MessageBoxButtons OkButtons = MessageBoxButtons.OK;

        private static readonly object sync = new object();

        private static readonly Color DarkBack = Color.FromArgb(45, 45, 48);

        internal static string LogFile = Path.Combine(Path.GetTempPath(), "OutlookDelegationManager.log");

        /// <summary>
        /// The errors collected since the list was last replaced.
        /// </summary>
        internal static List<string> Errors { get; set; }

        internal static string UserEmailAddress { get; set; }

        /// <summary>
        /// Adds the message to the error list, and the message, detail and time (or source) to
        /// the log file.
        /// </summary>
        internal static void Log(string message, string detail, object time)
        {
            lock (sync)
            {
                if (Errors == null)
                {
                    Errors = new List<string>();
                }
                Errors.Add(message);
                File.AppendAllText(LogFile, string.Concat(time, Session.Delimiter, message, Environment.NewLine, detail, Environment.NewLine));
            }
        }

        /// <summary>
        /// Logs the failure and tells the user what could not be done.
        /// </summary>
        internal static void ProcessException(string message, string detail, string text)
        {
            Log(message, detail, DateTime.Now);
            MessageBox.Show(text, Resources.strOutlookDelegationManager, OkButtons, MessageBoxIcon.Error);
        }

        internal static void ShowErrorMessage(string message, string detail, MessageBoxButtons buttons)
        {
            Log(message, detail, DateTime.Now);
            MessageBox.Show(detail, Resources.strOutlookDelegationManager, buttons, MessageBoxIcon.Error);
        }

        /// <summary>
        /// True only for a licence that loads; otherwise the user is told and false comes back.
        /// </summary>
        internal static bool IsLicenseValid(DelegateSearchRequest request)
        {
            if (request.Load())
            {
                return true;
            }
            MessageBox.Show(Resources.strLicenseRefused, Resources.strOutlookDelegationManager, OkButtons, MessageBoxIcon.Stop);
            return false;
        }

        internal static bool Check(DelegateSearchRequest request)
        {
            return IsLicenseValid(request);
        }

        internal static bool Evaluate(DelegateSearchRequest request)
        {
            return IsLicenseValid(request);
        }

        internal static bool Run(DelegateSearchRequest request)
        {
            return IsLicenseValid(request);
        }

        internal static bool Validate(DelegateSearchRequest request)
        {
            return IsLicenseValid(request);
        }

        /// <summary>
        /// Switches the form and its controls between dark and light colours.
        /// </summary>
        internal static void ToggleDarkMode(Form form)
        {
            SetColors(form, form.BackColor != DarkBack);
        }

        private static void SetColors(Control control, bool dark)
        {
            control.BackColor = dark ? DarkBack : SystemColors.Control;
            control.ForeColor = dark ? Color.WhiteSmoke : SystemColors.ControlText;
            foreach (Control child in control.Controls)
            {
                SetColors(child, dark);
            }
        }
    }
}
