using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
    /// <summary>
    /// Returns the name of the Owner permission level.
    /// </summary>
    internal static class SingletonHolder1304
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.Owner;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.Owner;
        }
    }

    /// <summary>
    /// Returns the name of the Publishing Editor permission level.
    /// </summary>
    internal static class SingletonHolder1213
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.PublishingEditor;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.PublishingEditor;
        }
    }

    /// <summary>
    /// Returns the name of the Editor permission level.
    /// </summary>
    internal static class SingletonHolder712
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.Editor;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.Editor;
        }
    }

    /// <summary>
    /// Returns the name of the Publishing Author permission level.
    /// </summary>
    internal static class SingletonHolder282
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.PublishingAuthor;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.PublishingAuthor;
        }
    }

    /// <summary>
    /// Returns the name of the Author permission level.
    /// </summary>
    internal static class InstanceHolder142
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.Author;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.Author;
        }
    }

    /// <summary>
    /// Returns the name of the Non-editing Author permission level.
    /// </summary>
    internal static class SingletonHolder1203
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.NoneditingAuthor;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.NoneditingAuthor;
        }
    }

    /// <summary>
    /// Returns the name of the Reviewer permission level.
    /// </summary>
    internal static class SingletonHolder054
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.Reviewer;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.Reviewer;
        }
    }

    /// <summary>
    /// Returns the name of the Contributor permission level.
    /// </summary>
    internal static class XmlSerializerCache
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.Contributor;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.Contributor;
        }
    }

    /// <summary>
    /// Returns the name of the free/busy time, subject and location permission level.
    /// </summary>
    internal static class Holder032
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.FreeBusyTimeAndSubjectAndLocation;
        }
    }

    /// <summary>
    /// Returns the name of the free/busy time permission level.
    /// </summary>
    internal static class SingletonHolder098
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.FreeBusyTimeOnly;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.FreeBusyTimeOnly;
        }
    }

    /// <summary>
    /// Returns the name of the None permission level.
    /// </summary>
    internal static class InstanceHolder037
    {
        internal static string Evaluate()
        {
            return PermissionLevelNames.None;
        }

        internal static string GetValue()
        {
            return PermissionLevelNames.None;
        }

        internal static string c7a2c574d9d8ffbabe30e303d7310ad4b()
        {
            return PermissionLevelNames.None;
        }
    }

    /// <summary>
    /// Returns the name of the Custom permission level.
    /// </summary>
    internal static class ConfigLoader
    {
        internal static string GetValue()
        {
            return PermissionLevelNames.Custom;
        }
    }

    /// <summary>
    /// Returns the None delegate level.
    /// </summary>
    internal static class SingletonHolder1373
    {
        internal static string Get()
        {
            return Resources.None;
        }
    }

    /// <summary>
    /// Returns the Reviewer delegate level.
    /// </summary>
    internal static class SingletonHolder02
    {
        internal static string Get()
        {
            return Resources.Reviewer;
        }
    }

    /// <summary>
    /// Returns the Author delegate level.
    /// </summary>
    internal static class SingletonHolder0332
    {
        internal static string Get()
        {
            return Resources.Author;
        }
    }

    /// <summary>
    /// Returns the Editor delegate level.
    /// </summary>
    internal static class SingletonHolder024
    {
        internal static string Get()
        {
            return Resources.Editor;
        }
    }

    /// <summary>
    /// Returns the Custom delegate level.
    /// </summary>
    internal static class SingletonHolder0402
    {
        internal static string Get()
        {
            return Resources.Custom;
        }
    }

    /// <summary>
    /// Returns the blank fallback level text.
    /// </summary>
    internal static class InstanceHolder093
    {
        internal static string Get()
        {
            return string.Empty;
        }

        internal static string Invoke()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns the licence validation key.
    /// </summary>
    internal static class SingletonHolder028
    {
        internal static string Get()
        {
            return RequestDefaults.Key;
        }

        internal static string Invoke()
        {
            return RequestDefaults.Key;
        }
    }

    /// <summary>
    /// Returns the default licence code.
    /// </summary>
    internal static class SingletonHolder662
    {
        internal static string Get()
        {
            return RequestDefaults.Code;
        }

        internal static string Invoke()
        {
            return RequestDefaults.Code;
        }
    }

    /// <summary>
    /// Returns the window title prefix that comes before a mailbox name.
    /// </summary>
    internal static class SingletonHolder342
    {
        internal static string Get()
        {
            return "Gedelegeerden van ";
        }

        internal static string Invoke()
        {
            return "Gedelegeerden van ";
        }
    }

    /// <summary>
    /// Returns the title text for several mailboxes.
    /// </summary>
    internal static class SingletonHolder313
    {
        internal static string Invoke()
        {
            return Resources.strMultipleFolders;
        }
    }

    /// <summary>
    /// Returns the caption suffix that comes after a delegate's name.
    /// </summary>
    internal static class SingletonHolder14
    {
        internal static string Get()
        {
            return " - machtigingen";
        }

        internal static string Invoke()
        {
            return " - machtigingen";
        }
    }

    /// <summary>
    /// Returns the caption for several delegates.
    /// </summary>
    internal static class Holder080
    {
        internal static string Invoke()
        {
            return "Meerdere gedelegeerden";
        }
    }

    /// <summary>
    /// Returns the name of the Default user.
    /// </summary>
    internal static class SingletonHolder1164
    {
        internal static string Get()
        {
            return StatusMessages.DefaultDelegate();
        }
    }

    /// <summary>
    /// Returns the name of the Anonymous user.
    /// </summary>
    internal static class SingletonHolder135
    {
        internal static string Get()
        {
            return "Anoniem";
        }
    }

    /// <summary>
    /// Returns the caption of the private items check box.
    /// </summary>
    internal static class Holder065
    {
        internal static string Invoke()
        {
            return "Gedelegeerde kan privé-items zien";
        }
    }

    /// <summary>
    /// Returns the caption of the meeting copies check box.
    /// </summary>
    internal static class SingletonHolder0692
    {
        internal static string Invoke()
        {
            return "Gedelegeerde ontvangt kopieën van vergaderingsberichten";
        }
    }

    /// <summary>
    /// Returns the caption of the summary check box.
    /// </summary>
    internal static class SingletonHolder18
    {
        internal static string Invoke()
        {
            return "Samenvatting verzenden";
        }
    }

    /// <summary>
    /// Returns the caption of the OK button.
    /// </summary>
    internal static class SingletonHolder0192
    {
        internal static string Invoke()
        {
            return "OK";
        }
    }

    /// <summary>
    /// Returns the caption of the Cancel button.
    /// </summary>
    internal static class SingletonHolder683
    {
        internal static string Invoke()
        {
            return "Annuleren";
        }
    }

    /// <summary>
    /// Returns the program name.
    /// </summary>
    internal static class SingletonHolder081
    {
        internal static string Invoke()
        {
            return Resources.strOutlookDelegationManager;
        }
    }

    /// <summary>
    /// Returns the name of the first licence edition.
    /// </summary>
    internal static class InstanceHolder139
    {
        internal static string Invoke()
        {
            return FeatureFlags.CONST_STR_ACTION1.ToString();
        }
    }

    /// <summary>
    /// Returns the name of the second licence edition.
    /// </summary>
    internal static class SingletonHolder0802
    {
        internal static string Invoke()
        {
            return FeatureFlags.CONST_STR_ACTION2.ToString();
        }
    }

    /// <summary>
    /// Returns the name of the third licence edition.
    /// </summary>
    internal static class SingletonHolder1253
    {
        internal static string Invoke()
        {
            return FeatureFlags.CONST_STR_ACTION4.ToString();
        }
    }

    /// <summary>
    /// Returns the name of the fourth licence edition.
    /// </summary>
    internal static class SingletonHolder0842
    {
        internal static string Invoke()
        {
            return FeatureFlags.CONST_STR_ACTION8.ToString();
        }
    }

    /// <summary>
    /// Returns the program version.
    /// </summary>
    internal static class SingletonHolder096
    {
        internal static string Invoke()
        {
            return Application.ProductVersion;
        }
    }

    /// <summary>
    /// Returns an empty text.
    /// </summary>
    internal static class SingletonHolder38
    {
        internal static string Invoke()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns the picture of the Calendar row.
    /// </summary>
    internal static class SingletonHolder10
    {
        internal static Image Invoke()
        {
            return Resources.CalendarImage;
        }
    }

    /// <summary>
    /// Returns the picture of the Tasks row.
    /// </summary>
    internal static class Holder118
    {
        internal static Image Invoke()
        {
            return Resources.TasksImage;
        }
    }

    /// <summary>
    /// Returns the picture of the Inbox row.
    /// </summary>
    internal static class SingletonHolder0672
    {
        internal static Image Invoke()
        {
            return Resources.InboxImage;
        }
    }

    /// <summary>
    /// Returns the picture of the Contacts row.
    /// </summary>
    internal static class SingletonHolder36
    {
        internal static Image Invoke()
        {
            return Resources.ContactsImage;
        }
    }

    /// <summary>
    /// Returns the picture of the Notes row.
    /// </summary>
    internal static class InstanceHolder072
    {
        internal static Image Invoke()
        {
            return Resources.NotesImage;
        }
    }

    /// <summary>
    /// Returns the picture of the Journal row.
    /// </summary>
    internal static class UndoManager
    {
        internal static Image Invoke()
        {
            return Resources.JournalImage;
        }
    }

    /// <summary>
    /// Returns the picture of the progress group.
    /// </summary>
    internal static class InstanceHolder119
    {
        internal static Image Invoke()
        {
            return Resources.ProgressImage;
        }
    }
}
