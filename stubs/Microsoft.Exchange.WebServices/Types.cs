// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data), backed by a mailbox
// store file instead of an Exchange server: see Service.cs. This file holds the enums and the
// data classes that the service hands out and takes in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Exchange.WebServices.Data
{
    // The enum members keep this order: callers compare their values.

    public enum ServiceResult
    {
        Success,
        Warning,
        Error,
    }

    public enum StandardUser
    {
        Default,
        Anonymous,
    }

    public enum MeetingRequestsDeliveryScope
    {
        DelegatesOnly,
        DelegatesAndMe,
        DelegatesAndSendInformationToMe,
        NoForward,
    }

    public enum DelegateFolderPermissionLevel
    {
        None,
        Editor,
        Reviewer,
        Author,
        Custom,
    }

    public enum FolderPermissionLevel
    {
        None,
        Owner,
        PublishingEditor,
        Editor,
        PublishingAuthor,
        Author,
        NoneditingAuthor,
        Reviewer,
        Contributor,
        FreeBusyTimeOnly,
        FreeBusyTimeAndSubjectAndLocation,
        Custom,
    }

    public enum FolderPermissionReadAccess
    {
        None,
        TimeOnly,
        TimeAndSubjectAndLocation,
        FullDetails,
    }

    public enum PermissionScope
    {
        None,
        Owned,
        All,
    }

    /// <summary>
    /// Only the six delegate folders are members here, while the EWS enum also has many other
    /// folders, such as DeletedItems and SentItems.
    /// </summary>
    public enum WellKnownFolderName
    {
        Calendar,
        Contacts,
        Inbox,
        Journal,
        Notes,
        Tasks,
    }

    /// <summary>
    /// A user: either one with an SMTP address or one of the standard users.
    /// </summary>
    public class UserId
    {
        public UserId()
        {
        }

        public UserId(string primarySmtpAddress)
        {
            PrimarySmtpAddress = primarySmtpAddress;
        }

        public UserId(StandardUser standardUser)
        {
            StandardUser = standardUser;
        }

        public string PrimarySmtpAddress { get; set; }

        public StandardUser? StandardUser { get; set; }
    }

    /// <summary>
    /// A delegate's level on each of the six delegate folders.
    /// </summary>
    public class DelegatePermissions
    {
        public DelegateFolderPermissionLevel CalendarFolderPermissionLevel { get; set; }

        public DelegateFolderPermissionLevel TasksFolderPermissionLevel { get; set; }

        public DelegateFolderPermissionLevel InboxFolderPermissionLevel { get; set; }

        public DelegateFolderPermissionLevel ContactsFolderPermissionLevel { get; set; }

        public DelegateFolderPermissionLevel NotesFolderPermissionLevel { get; set; }

        public DelegateFolderPermissionLevel JournalFolderPermissionLevel { get; set; }

        internal DelegateFolderPermissionLevel GetLevel(WellKnownFolderName folder)
        {
            switch (folder)
            {
                case WellKnownFolderName.Calendar:
                    return CalendarFolderPermissionLevel;
                case WellKnownFolderName.Contacts:
                    return ContactsFolderPermissionLevel;
                case WellKnownFolderName.Inbox:
                    return InboxFolderPermissionLevel;
                case WellKnownFolderName.Journal:
                    return JournalFolderPermissionLevel;
                case WellKnownFolderName.Notes:
                    return NotesFolderPermissionLevel;
                case WellKnownFolderName.Tasks:
                    return TasksFolderPermissionLevel;
                default:
                    throw new ArgumentOutOfRangeException("folder");
            }
        }

        internal void SetLevel(WellKnownFolderName folder, DelegateFolderPermissionLevel level)
        {
            switch (folder)
            {
                case WellKnownFolderName.Calendar:
                    CalendarFolderPermissionLevel = level;
                    break;
                case WellKnownFolderName.Contacts:
                    ContactsFolderPermissionLevel = level;
                    break;
                case WellKnownFolderName.Inbox:
                    InboxFolderPermissionLevel = level;
                    break;
                case WellKnownFolderName.Journal:
                    JournalFolderPermissionLevel = level;
                    break;
                case WellKnownFolderName.Notes:
                    NotesFolderPermissionLevel = level;
                    break;
                case WellKnownFolderName.Tasks:
                    TasksFolderPermissionLevel = level;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("folder");
            }
        }
    }

    /// <summary>
    /// A delegate of a mailbox, with its folder levels and options.
    /// </summary>
    public class DelegateUser
    {
        private readonly UserId userId;
        private readonly DelegatePermissions permissions = new DelegatePermissions();

        public DelegateUser()
        {
            userId = new UserId();
        }

        public DelegateUser(string primarySmtpAddress)
        {
            userId = new UserId(primarySmtpAddress);
        }

        public DelegateUser(StandardUser standardUser)
        {
            userId = new UserId(standardUser);
        }

        public UserId UserId
        {
            get { return userId; }
        }

        public DelegatePermissions Permissions
        {
            get { return permissions; }
        }

        public bool ReceiveCopiesOfMeetingMessages { get; set; }

        public bool ViewPrivateItems { get; set; }
    }

    /// <summary>
    /// The outcome of a delegate operation for one user.
    /// </summary>
    public class DelegateUserResponse
    {
        internal DelegateUserResponse(ServiceResult result, DelegateUser delegateUser, string errorMessage)
        {
            Result = result;
            DelegateUser = delegateUser;
            ErrorMessage = errorMessage;
        }

        public ServiceResult Result { get; private set; }

        public DelegateUser DelegateUser { get; private set; }

        public string ErrorMessage { get; private set; }
    }

    /// <summary>
    /// A mailbox's delegates, as GetDelegates returns them.
    /// </summary>
    public class DelegateInformation
    {
        internal DelegateInformation(Collection<DelegateUserResponse> delegateUserResponses, MeetingRequestsDeliveryScope meetingRequestsDeliveryScope)
        {
            DelegateUserResponses = delegateUserResponses;
            MeetingRequestsDeliveryScope = meetingRequestsDeliveryScope;
        }

        public Collection<DelegateUserResponse> DelegateUserResponses { get; private set; }

        public MeetingRequestsDeliveryScope MeetingRequestsDeliveryScope { get; private set; }
    }

    /// <summary>
    /// One user's permission entry on a folder: a level and the rights it stands for.
    /// Setting a level other than Custom sets the rights from the level table; changing a
    /// single right makes the level Custom.
    /// </summary>
    public class FolderPermission
    {
        private FolderPermissionLevel permissionLevel;
        private bool canCreateItems;
        private bool canCreateSubFolders;
        private bool isFolderOwner;
        private bool isFolderVisible;
        private bool isFolderContact;
        private PermissionScope editItems;
        private PermissionScope deleteItems;
        private FolderPermissionReadAccess readItems;

        public FolderPermission()
        {
        }

        public FolderPermission(UserId userId, FolderPermissionLevel permissionLevel)
        {
            UserId = userId;
            PermissionLevel = permissionLevel;
        }

        public UserId UserId { get; set; }

        public FolderPermissionLevel PermissionLevel
        {
            get
            {
                return permissionLevel;
            }
            set
            {
                // Setting Custom here only stores the level and leaves every right as it was,
                // whereas the EWS class throws when PermissionLevel is set to Custom.
                permissionLevel = value;
                if (value != FolderPermissionLevel.Custom)
                {
                    ApplyLevelRights(value);
                }
            }
        }

        public bool CanCreateItems
        {
            get { return canCreateItems; }
            set { SetRight(ref canCreateItems, value); }
        }

        public bool CanCreateSubFolders
        {
            get { return canCreateSubFolders; }
            set { SetRight(ref canCreateSubFolders, value); }
        }

        public bool IsFolderOwner
        {
            get { return isFolderOwner; }
            set { SetRight(ref isFolderOwner, value); }
        }

        public bool IsFolderVisible
        {
            get { return isFolderVisible; }
            set { SetRight(ref isFolderVisible, value); }
        }

        public bool IsFolderContact
        {
            get { return isFolderContact; }
            set { SetRight(ref isFolderContact, value); }
        }

        public PermissionScope EditItems
        {
            get { return editItems; }
            set { SetRight(ref editItems, value); }
        }

        public PermissionScope DeleteItems
        {
            get { return deleteItems; }
            set { SetRight(ref deleteItems, value); }
        }

        public FolderPermissionReadAccess ReadItems
        {
            get { return readItems; }
            set { SetRight(ref readItems, value); }
        }

        // A right set to another value than it has makes the level Custom.
        private void SetRight<T>(ref T right, T value)
        {
            if (!EqualityComparer<T>.Default.Equals(right, value))
            {
                right = value;
                permissionLevel = FolderPermissionLevel.Custom;
            }
        }

        /// <summary>
        /// Sets the level and every right exactly as given, as the store holds them.
        /// </summary>
        internal void Assign(
            FolderPermissionLevel level,
            FolderPermissionReadAccess read,
            PermissionScope delete,
            bool visible,
            bool contact,
            bool owner,
            bool createItems,
            bool createSubFolders,
            PermissionScope edit)
        {
            permissionLevel = level;
            readItems = read;
            deleteItems = delete;
            isFolderVisible = visible;
            isFolderContact = contact;
            isFolderOwner = owner;
            canCreateItems = createItems;
            canCreateSubFolders = createSubFolders;
            editItems = edit;
        }

        // The level table: read, delete, visible, contact, owner, createItems,
        // createSubFolders, edit.
        private void ApplyLevelRights(FolderPermissionLevel level)
        {
            switch (level)
            {
                case FolderPermissionLevel.Owner:
                    Assign(level, FolderPermissionReadAccess.FullDetails, PermissionScope.All, true, true, true, true, true, PermissionScope.All);
                    break;
                case FolderPermissionLevel.PublishingEditor:
                    Assign(level, FolderPermissionReadAccess.FullDetails, PermissionScope.All, true, false, false, true, true, PermissionScope.All);
                    break;
                case FolderPermissionLevel.Editor:
                    Assign(level, FolderPermissionReadAccess.FullDetails, PermissionScope.All, true, false, false, true, false, PermissionScope.All);
                    break;
                case FolderPermissionLevel.PublishingAuthor:
                    Assign(level, FolderPermissionReadAccess.FullDetails, PermissionScope.Owned, true, false, false, true, true, PermissionScope.Owned);
                    break;
                case FolderPermissionLevel.Author:
                    Assign(level, FolderPermissionReadAccess.FullDetails, PermissionScope.Owned, true, false, false, true, false, PermissionScope.Owned);
                    break;
                case FolderPermissionLevel.NoneditingAuthor:
                    Assign(level, FolderPermissionReadAccess.FullDetails, PermissionScope.Owned, true, false, false, true, false, PermissionScope.None);
                    break;
                case FolderPermissionLevel.Reviewer:
                    Assign(level, FolderPermissionReadAccess.FullDetails, PermissionScope.None, true, false, false, false, false, PermissionScope.None);
                    break;
                case FolderPermissionLevel.Contributor:
                    Assign(level, FolderPermissionReadAccess.None, PermissionScope.None, true, false, false, true, false, PermissionScope.None);
                    break;
                case FolderPermissionLevel.FreeBusyTimeAndSubjectAndLocation:
                    Assign(level, FolderPermissionReadAccess.TimeAndSubjectAndLocation, PermissionScope.None, false, false, false, false, false, PermissionScope.None);
                    break;
                case FolderPermissionLevel.FreeBusyTimeOnly:
                    Assign(level, FolderPermissionReadAccess.TimeOnly, PermissionScope.None, false, false, false, false, false, PermissionScope.None);
                    break;
                default:
                    Assign(level, FolderPermissionReadAccess.None, PermissionScope.None, false, false, false, false, false, PermissionScope.None);
                    break;
            }
        }
    }

    /// <summary>
    /// The EWS enum has more mailbox types alongside these two, such as Contact and ContactGroup.
    /// </summary>
    public enum MailboxType
    {
        Mailbox,
        PublicGroup,
    }

    /// <summary>
    /// Only Text exists here; the EWS enum also has HTML.
    /// </summary>
    public enum BodyType
    {
        Text,
    }

    /// <summary>
    /// A mailbox named by its SMTP address.
    /// </summary>
    public class Mailbox
    {
        /// <summary>
        /// The constructor is private and Address is internal, so converting a string is the only
        /// way to get one, while the EWS class has public constructors and a public Address.
        /// </summary>
        private Mailbox(string address)
        {
            Address = address;
        }

        internal string Address { get; private set; }

        public static implicit operator Mailbox(string smtpAddress)
        {
            return new Mailbox(smtpAddress);
        }
    }

    /// <summary>
    /// An address of a user or group, as a name lookup finds it or a message names it.
    /// </summary>
    public class EmailAddress
    {
        public EmailAddress(string smtpAddress)
        {
            Address = smtpAddress;
        }

        internal EmailAddress(string name, string address, MailboxType mailboxType)
        {
            Name = name;
            Address = address;
            MailboxType = mailboxType;
        }

        /// <summary>
        /// Name, Address and MailboxType cannot be set from outside here, whereas the EWS class
        /// lets callers set them.
        /// </summary>
        public string Name { get; private set; }

        public string Address { get; private set; }

        public MailboxType? MailboxType { get; private set; }
    }

    public sealed class EmailAddressCollection : IEnumerable<EmailAddress>
    {
        private readonly List<EmailAddress> addresses = new List<EmailAddress>();

        public EmailAddress Add(string smtpAddress)
        {
            EmailAddress address = new EmailAddress(smtpAddress);
            addresses.Add(address);
            return address;
        }

        public IEnumerator<EmailAddress> GetEnumerator()
        {
            return addresses.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class MessageBody
    {
        /// <summary>
        /// The body type is dropped and not kept, unlike the EWS class, which keeps it in a public
        /// BodyType property beside a public Text.
        /// </summary>
        public MessageBody(BodyType bodyType, string text)
        {
            Text = text;
        }

        internal string Text { get; private set; }
    }

    /// <summary>
    /// A directory entry that matched a name lookup.
    /// </summary>
    public sealed class NameResolution
    {
        internal NameResolution(EmailAddress mailbox)
        {
            Mailbox = mailbox;
        }

        public EmailAddress Mailbox { get; private set; }
    }

    public sealed class NameResolutionCollection : IEnumerable<NameResolution>
    {
        private readonly List<NameResolution> resolutions;

        internal NameResolutionCollection(List<NameResolution> resolutions)
        {
            this.resolutions = resolutions;
        }

        public int Count
        {
            get { return resolutions.Count; }
        }

        public NameResolution this[int index]
        {
            get { return resolutions[index]; }
        }

        public IEnumerator<NameResolution> GetEnumerator()
        {
            return resolutions.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A well-known folder of a mailbox.
    /// </summary>
    public sealed class FolderId
    {
        public FolderId(WellKnownFolderName folderName, Mailbox mailbox)
        {
            FolderName = folderName;
            Mailbox = mailbox;
        }

        /// <summary>
        /// FolderName and Mailbox are internal here, while the EWS class exposes both publicly.
        /// </summary>
        internal WellKnownFolderName FolderName { get; private set; }

        internal Mailbox Mailbox { get; private set; }
    }

    public abstract class PropertyDefinitionBase
    {
    }

    public class PropertyDefinition : PropertyDefinitionBase
    {
        internal PropertyDefinition()
        {
        }
    }

    public class FolderSchema
    {
        public static readonly PropertyDefinition Permissions = new PropertyDefinition();
    }

    /// <summary>
    /// The properties a bind loads; the stand-in always loads a folder's permissions.
    /// </summary>
    public sealed class PropertySet
    {
        /// <summary>
        /// The properties passed in are ignored, unlike the EWS class, which keeps them in the set.
        /// </summary>
        public PropertySet(params PropertyDefinitionBase[] additionalProperties)
        {
        }
    }

    /// <summary>
    /// A folder's permission entries, as a bind loads them and Update writes them back.
    /// </summary>
    public sealed class FolderPermissionCollection : IEnumerable<FolderPermission>
    {
        private readonly List<FolderPermission> permissions;

        internal FolderPermissionCollection(IEnumerable<FolderPermission> permissions)
        {
            this.permissions = new List<FolderPermission>(permissions);
        }

        public void Add(FolderPermission permission)
        {
            permissions.Add(permission);
        }

        public bool Remove(FolderPermission permission)
        {
            return permissions.Remove(permission);
        }

        public IEnumerator<FolderPermission> GetEnumerator()
        {
            return permissions.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The error the service raises for an unknown mailbox or an unusable store file.
    /// </summary>
    public class ServiceResponseException : Exception
    {
        /// <summary>
        /// Only a message is carried, while the EWS exception also exposes the server response and
        /// its ErrorCode.
        /// </summary>
        internal ServiceResponseException(string message)
            : base(message)
        {
        }
    }
}
