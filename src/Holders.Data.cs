using System;
using System.Collections.Generic;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    /// <summary>
    /// Sets whether a delegate sees private items.
    /// </summary>
    internal static class DelegateUserCalls
    {
        internal static void SetViewPrivateItems(DelegateUser delegateUser, bool value)
        {
            delegateUser.ViewPrivateItems = value;
        }
    }

    /// <summary>
    /// Compares, counts and formats texts.
    /// </summary>
    internal static class TextCalls
    {
        internal static bool AreEqual(string first, string second)
        {
            return first == second;
        }

        internal static int Count(List<string> list)
        {
            return list.Count;
        }

        internal static string Format(string format, object[] args)
        {
            return string.Format(format, args);
        }

        internal static string Format(string format, string first, string second, string third)
        {
            return string.Format(format, first, second, third);
        }
    }

    /// <summary>
    /// Reads the message, stack trace and source of an exception for the log.
    /// </summary>
    internal static class ExceptionCalls
    {
        internal static string GetMessage(Exception exception)
        {
            return exception.Message;
        }

        internal static string GetStackTrace(Exception exception)
        {
            return exception.StackTrace;
        }

        internal static string GetSource(Exception exception)
        {
            return exception.Source;
        }
    }

    /// <summary>
    /// Gives the local time for the log.
    /// </summary>
    internal static class DateTimeCalls
    {
        internal static DateTime Now()
        {
            return DateTime.Now;
        }
    }
}
