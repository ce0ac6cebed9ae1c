using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Shows the errors that a pass collected.
    /// </summary>
    internal static class ErrorDialog
    {
        internal static void ShowErrors(IWin32Window owner, List<string> errors)
        {
            MessageBox.Show(owner, string.Join(Environment.NewLine, errors), Resources.strOutlookDelegationManager, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    internal static class OutlookDelegationHelper
    {
        /// <summary>
        /// True when the value is a date in the given format that lies after today.
        /// </summary>
        internal static bool isAboveToday(string value, string format)
        {
            DateTime date;
            return DateTime.TryParseExact(value, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date) && date.Date > DateTime.Today;
        }
    }
}
