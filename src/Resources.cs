/*
 * Holds the program's user-facing texts and row images in static classes, so callers read them by
 * member name. Most texts are Dutch compile-time constants. The six level-name properties of
 * Resources are fetched through ResourceLookup on every read. The images come from the embedded
 * resource set through one shared ResourceManager. PermissionLevelNames keeps separate English
 * level names, and Session keeps the separator for group headers. Apart from that ResourceManager,
 * no class keeps any state, so members can be read in any order.
 */
using System.Drawing;
using System.Resources;

namespace Singletons
{
    /// <summary>
    /// The program's texts and the row pictures (Resources.resx). The six level names are the
    /// items of the level lists, so they come from the same ids as those items.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Resources are looked up under the base name Singletons.Resources in this assembly, by
        /// the current UI culture with fallback to the neutral set. If no set of that name is
        /// embedded at all, the first image read throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager images = new ResourceManager("Singletons.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Each of these six reads calls ResourceLookup.GetString anew with its id, and nothing is
        /// cached here. An id changed here must stay the one the matching level-list item uses, or
        /// the level names and the list items stop matching.
        /// </summary>
        internal static string None { get { return ResourceLookup.GetString(5848); } }
        internal static string Reviewer { get { return ResourceLookup.GetString(7807); } }
        internal static string Author { get { return ResourceLookup.GetString(7858); } }
        internal static string Editor { get { return ResourceLookup.GetString(7927); } }
        internal static string Custom { get { return ResourceLookup.GetString(8012); } }
        internal static string Contributor { get { return ResourceLookup.GetString(8049); } }

        /// <summary>
        /// These are compile-time constants, so their Dutch text is fixed at build time and does
        /// not follow the UI culture, unlike the lookups above.
        /// </summary>
        internal const string strOutlookDelegationManager = "Outlook Delegation Manager";
        internal const string strReadingDelegates = "Gedelegeerden worden gelezen...";
        internal const string strConnecting = "Verbinden met Exchange...";
        internal const string strMultipleMailboxes = "Meerdere postvakken";
        internal const string strNoMailboxesFound = "Er zijn geen postvakken gevonden.";
        internal const string strSelectDelegates = "Gedelegeerden selecteren";
        internal const string strLicenseRefused = "De licentie kan niet worden gecontroleerd. Het programma wordt niet gestart.";
        internal const string strSelectMailboxes = "Postvakken selecteren";
        /// <summary>
        /// Both summary texts end in a space because the mailbox name is appended straight after
        /// them. For example, strSummaryAdded plus the name reads "U bent gedelegeerde van "
        /// followed by that name.
        /// </summary>
        internal const string strSummaryAdded = "U bent gedelegeerde van ";
        internal const string strSummaryChanged = "Uw machtigingen als gedelegeerde van ";
        internal const string strDelegatesOf = "Gedelegeerden van ";
        /// <summary>
        /// Starts with the same spaced dash as Session.Delimiter, so a permissions title and a
        /// group header share one look.
        /// </summary>
        internal const string strPermissionsSuffix = " - machtigingen";
        internal const string strMultipleDelegates = "Meerdere gedelegeerden";
        internal const string strAnonymous = "Anoniem";
        internal const string strViewPrivateItems = "Gedelegeerde kan privé-items zien";
        internal const string strReceiveMeetingCopies = "Gedelegeerde ontvangt kopieën van vergaderingsberichten";
        internal const string strSendSummary = "Samenvatting verzenden";
        internal const string strOk = "OK";
        internal const string strCancel = "Annuleren";

        /// <summary>
        /// GetObject returns null for a name missing from the set, and the cast lets that null
        /// through, so a caller gets a null Image rather than an exception. Each getter asks the
        /// ResourceManager again on every read.
        /// </summary>
        internal static Image CalendarImage { get { return (Image)images.GetObject("CalendarImage"); } }
        internal static Image TasksImage { get { return (Image)images.GetObject("TasksImage"); } }
        internal static Image InboxImage { get { return (Image)images.GetObject("InboxImage"); } }
        internal static Image ContactsImage { get { return (Image)images.GetObject("ContactsImage"); } }
        internal static Image NotesImage { get { return (Image)images.GetObject("NotesImage"); } }
        internal static Image JournalImage { get { return (Image)images.GetObject("JournalImage"); } }
        internal static Image ProgressImage { get { return (Image)images.GetObject("ProgressImage"); } }
    }

    /// <summary>
    /// Progress texts of the main window's passes.
    /// </summary>
    internal static class Localize
    {
        /// <summary>
        /// Calendar, Mailbox and Delegate end in ": " because they are prefixes that a name is
        /// appended to, as in "Agenda: " plus the name.
        /// </summary>
        internal const string ApplyingDelegates = "Keuze voor vergaderaanvragen wordt toegepast...";
        internal const string CheckingCalendars = "Agenda's worden gecontroleerd...";
        internal const string Calendar = "Agenda: ";
        internal const string Mailbox = "Postvak: ";
        internal const string Delegate = "Gedelegeerde: ";
        internal const string SavingDelegates = "Gedelegeerden worden opgeslagen...";
        internal const string Completed = "Voltooid";
    }

    internal static class StatusMessages
    {
        /// <summary>
        /// Each method returns fixed Dutch text, so calling it is the same as reading a constant.
        /// </summary>
        internal static string LoadingDelegates()
        {
            return "Gedelegeerden worden geladen...";
        }

        /// <summary>
        /// The name of the Default entry that each mailbox lists first.
        /// </summary>
        internal static string DefaultDelegate()
        {
            return "Standaard";
        }

        internal static string DelegateError()
        {
            return "De gedelegeerden konden niet worden geladen.";
        }
    }

    /// <summary>
    /// The names of the folder permission levels, as the permission editor lists them.
    /// </summary>
    internal static class PermissionLevelNames
    {
        /// <summary>
        /// These names are English constants and are separate texts from the looked-up None,
        /// Reviewer, Author, Editor, Custom and Contributor of Resources, so the two sets can
        /// differ.
        /// </summary>
        internal const string Owner = "Owner";
        internal const string PublishingEditor = "Publishing Editor";
        internal const string Editor = "Editor";
        internal const string PublishingAuthor = "Publishing Author";
        internal const string Author = "Author";
        internal const string NoneditingAuthor = "Non-editing Author";
        internal const string Reviewer = "Reviewer";
        internal const string Contributor = "Contributor";
        internal const string FreeBusyTimeAndSubjectAndLocation = "Free/Busy time, subject, location";
        internal const string FreeBusyTimeOnly = "Free/Busy time";
        internal const string None = "None";
        internal const string Custom = "Custom";
    }

    /// <summary>
    /// The licence request's validation key and default code.
    /// </summary>
    internal static class RequestDefaults
    {
        internal const string Key = "LICENSE_VALIDATION_KEY";
        internal const string Code = "LICENSE_FALLBACK_SOURCE";
    }

    /// <summary>
    /// Delimiter joins a mailbox name to the rest of a group header, as in "Postvak A" + " - " +
    /// rest.
    /// </summary>
    internal static class Session
    {
        /// <summary>
        /// Stands between a mailbox name and the rest of its group header.
        /// </summary>
        internal const string Delimiter = " - ";
    }
}
