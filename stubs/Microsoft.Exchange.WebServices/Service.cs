// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data), backed by a mailbox
// store file instead of an Exchange server. The service URL is a file URI; its local path is a
// plain XML file that is read on every call and written on every change:
//
//   <store>
//     <directory>
//       <user name="..." address="..." account="Windows account name" />
//       <group name="..." address="..." />
//     </directory>
//     <mailbox address="..." scope="DelegatesOnly">
//       <delegate address="..." receiveCopiesOfMeetingMessages="true" viewPrivateItems="false" />
//       <folder name="Calendar">
//         <permission user="Default|Anonymous|address" level="..." readItems="..." editItems="..."
//                     deleteItems="..." canCreateItems="..." canCreateSubFolders="..."
//                     isFolderOwner="..." isFolderVisible="..." isFolderContact="..." />
//       </folder>
//       <message to="..." subject="..." sent="2024-01-31T09:30:00Z">body</message>
//     </mailbox>
//   </store>
//
// A delegate's six folder levels are not stored with the delegate: they are its permission
// entries in the six folders of the mailbox.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Exchange.WebServices.Data
{
    /// <summary>
    /// The service: each call works on the mailbox store file that Url points at.
    /// </summary>
    public class ExchangeService
    {
        public ExchangeService()
        {
        }

        public Uri Url { get; set; }

        /// <summary>
        /// Signs in as the logged-on Windows user; a service that does not sign in is refused.
        /// </summary>
        public bool UseDefaultCredentials { get; set; }

        private XDocument Load()
        {
            // Here any call made with UseDefaultCredentials false fails before the store file is
            // read, as a ServiceResponseException carrying a 401 text. The library would send the
            // request and report a server 401 as ServiceRequestException, so a handler for that
            // type does not see this refusal.
            if (!UseDefaultCredentials)
            {
                throw new ServiceResponseException("The request failed: (401) Unauthorized.");
            }
            return MailboxStore.Load(Url);
        }

        /// <summary>
        /// The directory entries whose name, address or account name holds the text (all for
        /// null or empty).
        /// </summary>
        public NameResolutionCollection ResolveName(string nameToResolve)
        {
            XDocument store = Load();
            List<NameResolution> result = new List<NameResolution>();
            XElement directory = store.Root.Element("directory");
            if (directory == null)
            {
                return new NameResolutionCollection(result);
            }
            foreach (XElement entry in directory.Elements())
            {
                bool isGroup = entry.Name == "group";
                if (!isGroup && entry.Name != "user")
                {
                    continue;
                }
                string name = (string)entry.Attribute("name") ?? string.Empty;
                string address = (string)entry.Attribute("address") ?? string.Empty;
                string account = (string)entry.Attribute("account") ?? string.Empty;
                // The library throws an argument exception for a null or empty name and leaves
                // matching to the server's name resolution. This stub instead lists every
                // directory entry for empty text, and otherwise matches a case-insensitive
                // substring of the name, address or account attribute; "jan" finds both a user
                // named Jansen and one whose address starts with jan.
                if (string.IsNullOrEmpty(nameToResolve)
                    || name.IndexOf(nameToResolve, StringComparison.OrdinalIgnoreCase) >= 0
                    || address.IndexOf(nameToResolve, StringComparison.OrdinalIgnoreCase) >= 0
                    || account.IndexOf(nameToResolve, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    result.Add(new NameResolution(new EmailAddress(name, address, isGroup ? MailboxType.PublicGroup : MailboxType.Mailbox)));
                }
            }
            return new NameResolutionCollection(result);
        }

        public DelegateInformation GetDelegates(Mailbox mailbox, bool includePermissions, params UserId[] userIds)
        {
            XDocument store = Load();
            XElement mailboxElement = MailboxStore.FindMailbox(store, mailbox.Address);
            Collection<DelegateUserResponse> responses = new Collection<DelegateUserResponse>();
            if (userIds == null || userIds.Length == 0)
            {
                foreach (XElement delegateElement in mailboxElement.Elements("delegate"))
                {
                    DelegateUser user = MailboxStore.ReadDelegate(mailboxElement, delegateElement, includePermissions);
                    responses.Add(new DelegateUserResponse(ServiceResult.Success, user, null));
                }
            }
            else
            {
                foreach (UserId userId in userIds)
                {
                    string address = userId == null ? null : userId.PrimarySmtpAddress;
                    XElement delegateElement = MailboxStore.FindDelegate(mailboxElement, address);
                    if (delegateElement == null)
                    {
                        responses.Add(NotADelegate(address, mailbox.Address));
                    }
                    else
                    {
                        DelegateUser user = MailboxStore.ReadDelegate(mailboxElement, delegateElement, includePermissions);
                        responses.Add(new DelegateUserResponse(ServiceResult.Success, user, null));
                    }
                }
            }
            return new DelegateInformation(responses, MailboxStore.ReadScope(mailboxElement));
        }

        public Collection<DelegateUserResponse> AddDelegates(Mailbox mailbox, MeetingRequestsDeliveryScope? meetingRequestsDeliveryScope, IEnumerable<DelegateUser> delegateUsers)
        {
            // As the library does, before anything is sent.
            if (delegateUsers != null && delegateUsers.Any(user => MailboxStore.Folders.Any(folder => user.Permissions.GetLevel(folder) == DelegateFolderPermissionLevel.Custom)))
            {
                // The library throws ServiceValidationException for a Custom level, while this
                // stub throws ServiceResponseException. Every user's six levels are checked before
                // any item is applied, so one Custom level rejects the whole call and nothing is
                // stored.
                throw new ServiceResponseException("A new delegate cannot be given a Custom folder level.");
            }
            // The library rejects an empty delegateUsers collection with an ArgumentException.
            // Here an empty collection gives no responses, while a given scope is still written
            // and the store saved.
            return ChangeDelegates(mailbox.Address, meetingRequestsDeliveryScope, delegateUsers, "delegateUsers", (store, mailboxElement, user) =>
            {
                string address = user == null ? null : user.UserId.PrimarySmtpAddress;
                XElement entry = MailboxStore.FindDirectoryEntry(store, address);
                if (entry == null)
                {
                    string message = string.Format(CultureInfo.InvariantCulture, "'{0}' is not in the directory.", address);
                    return new DelegateUserResponse(ServiceResult.Error, null, message);
                }
                if (MailboxStore.FindDelegate(mailboxElement, address) != null)
                {
                    string message = string.Format(CultureInfo.InvariantCulture, "'{0}' already is a delegate of '{1}'.", address, mailbox.Address);
                    return new DelegateUserResponse(ServiceResult.Error, null, message);
                }
                string storedAddress = (string)entry.Attribute("address");
                XElement delegateElement = new XElement("delegate", new XAttribute("address", storedAddress));
                MailboxStore.WriteDelegateOptions(delegateElement, user);
                XElement lastDelegate = mailboxElement.Elements("delegate").LastOrDefault();
                if (lastDelegate != null)
                {
                    lastDelegate.AddAfterSelf(delegateElement);
                }
                else
                {
                    mailboxElement.AddFirst(delegateElement);
                }
                MailboxStore.WriteDelegateLevels(mailboxElement, storedAddress, user.Permissions);
                DelegateUser added = MailboxStore.ReadDelegate(mailboxElement, delegateElement, true);
                return new DelegateUserResponse(ServiceResult.Success, added, null);
            });
        }

        public Collection<DelegateUserResponse> UpdateDelegates(Mailbox mailbox, MeetingRequestsDeliveryScope? meetingRequestsDeliveryScope, IEnumerable<DelegateUser> delegateUsers)
        {
            return ChangeDelegates(mailbox.Address, meetingRequestsDeliveryScope, delegateUsers, "delegateUsers", (store, mailboxElement, user) =>
            {
                string address = user == null ? null : user.UserId.PrimarySmtpAddress;
                XElement delegateElement = MailboxStore.FindDelegate(mailboxElement, address);
                if (delegateElement == null)
                {
                    return NotADelegate(address, mailbox.Address);
                }
                string storedAddress = (string)delegateElement.Attribute("address");
                MailboxStore.WriteDelegateOptions(delegateElement, user);
                MailboxStore.WriteDelegateLevels(mailboxElement, storedAddress, user.Permissions);
                DelegateUser updated = MailboxStore.ReadDelegate(mailboxElement, delegateElement, true);
                return new DelegateUserResponse(ServiceResult.Success, updated, null);
            });
        }

        public Collection<DelegateUserResponse> RemoveDelegates(Mailbox mailbox, IEnumerable<UserId> userIds)
        {
            return ChangeDelegates(mailbox.Address, null, userIds, "userIds", (store, mailboxElement, userId) =>
            {
                string address = userId == null ? null : userId.PrimarySmtpAddress;
                XElement delegateElement = MailboxStore.FindDelegate(mailboxElement, address);
                if (delegateElement == null)
                {
                    return NotADelegate(address, mailbox.Address);
                }
                DelegateUser removed = MailboxStore.ReadDelegate(mailboxElement, delegateElement, true);
                string storedAddress = (string)delegateElement.Attribute("address");
                foreach (WellKnownFolderName folder in MailboxStore.Folders)
                {
                    MailboxStore.RemovePermissions(mailboxElement, folder, storedAddress);
                }
                delegateElement.Remove();
                return new DelegateUserResponse(ServiceResult.Success, removed, null);
            });
        }

        /// <summary>
        /// Applies the change to each item of one mailbox, one response each; stores the scope
        /// when given, and writes the store when anything changed.
        /// </summary>
        private Collection<DelegateUserResponse> ChangeDelegates<T>(string mailbox, MeetingRequestsDeliveryScope? scope, IEnumerable<T> items, string itemsName, Func<XDocument, XElement, T, DelegateUserResponse> change)
        {
            if (items == null)
            {
                throw new ArgumentNullException(itemsName);
            }
            XDocument store = Load();
            XElement mailboxElement = MailboxStore.FindMailbox(store, mailbox);
            Collection<DelegateUserResponse> responses = new Collection<DelegateUserResponse>();
            bool changed = false;
            foreach (T item in items)
            {
                DelegateUserResponse response = change(store, mailboxElement, item);
                responses.Add(response);
                changed |= response.Result == ServiceResult.Success;
            }
            if (MailboxStore.WriteScope(mailboxElement, scope))
            {
                changed = true;
            }
            if (changed)
            {
                MailboxStore.Save(store, Url);
            }
            return responses;
        }

        /// <summary>
        /// The folder's permission entries, the Default and Anonymous ones first (with no rights
        /// where the store has none).
        /// </summary>
        internal List<FolderPermission> LoadPermissions(string mailbox, WellKnownFolderName folder)
        {
            XDocument store = Load();
            XElement mailboxElement = MailboxStore.FindMailbox(store, mailbox);
            XElement folderElement = MailboxStore.FindFolder(mailboxElement, folder, false);
            List<FolderPermission> entries = new List<FolderPermission>();
            if (folderElement != null)
            {
                foreach (XElement permission in folderElement.Elements("permission"))
                {
                    entries.Add(MailboxStore.ReadPermission(permission));
                }
            }
            List<FolderPermission> result = new List<FolderPermission>();
            foreach (StandardUser standardUser in new[] { StandardUser.Default, StandardUser.Anonymous })
            {
                FolderPermission entry = entries.FirstOrDefault(p => p.UserId.StandardUser == standardUser);
                result.Add(entry ?? new FolderPermission(new UserId(standardUser), FolderPermissionLevel.None));
            }
            foreach (FolderPermission entry in entries)
            {
                if (!entry.UserId.StandardUser.HasValue)
                {
                    result.Add(entry);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the folder's permission entries: the given ones take the place of those the
        /// store holds.
        /// </summary>
        internal void SavePermissions(string mailbox, WellKnownFolderName folder, IEnumerable<FolderPermission> permissions)
        {
            XDocument store = Load();
            XElement mailboxElement = MailboxStore.FindMailbox(store, mailbox);
            XElement folderElement = MailboxStore.FindFolder(mailboxElement, folder, true);
            folderElement.Elements("permission").Remove();
            foreach (FolderPermission permission in permissions)
            {
                string user = MailboxStore.UserKey(permission.UserId);
                if (user == null)
                {
                    throw new ServiceResponseException("A folder permission has no user.");
                }
                XElement entry = MailboxStore.FindDirectoryEntry(store, user);
                if (entry != null)
                {
                    user = (string)entry.Attribute("address");
                }
                MailboxStore.PutPermission(folderElement, user, permission);
            }
            MailboxStore.Save(store, Url);
        }

        /// <summary>
        /// Keeps the message in the sender's mailbox, once for each recipient.
        /// </summary>
        internal void SendMessage(string fromMailbox, IEnumerable<EmailAddress> recipients, string subject, string body)
        {
            XDocument store = Load();
            XElement mailboxElement = MailboxStore.FindMailbox(store, fromMailbox);
            string sent = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
            foreach (EmailAddress recipient in recipients)
            {
                mailboxElement.Add(new XElement(
                    "message",
                    new XAttribute("to", recipient.Address ?? string.Empty),
                    new XAttribute("subject", subject ?? string.Empty),
                    new XAttribute("sent", sent),
                    body ?? string.Empty));
            }
            MailboxStore.Save(store, Url);
        }

        private static DelegateUserResponse NotADelegate(string address, string mailbox)
        {
            string message = string.Format(CultureInfo.InvariantCulture, "'{0}' is not a delegate of '{1}'.", address, mailbox);
            return new DelegateUserResponse(ServiceResult.Error, null, message);
        }
    }

    /// <summary>
    /// A folder of a mailbox, bound with its permission entries.
    /// </summary>
    public class Folder
    {
        private readonly ExchangeService service;
        private readonly FolderId id;

        private Folder(ExchangeService service, FolderId id)
        {
            this.service = service;
            this.id = id;
            Permissions = new FolderPermissionCollection(service.LoadPermissions(id.Mailbox.Address, id.FolderName));
        }

        /// <summary>
        /// The propertySet is ignored here: the permissions are always loaded. The library loads
        /// only the properties the set names, so code that works here can fail against it if the
        /// set leaves out permissions.
        /// </summary>
        public static Folder Bind(ExchangeService service, FolderId id, PropertySet propertySet)
        {
            return new Folder(service, id);
        }

        public FolderPermissionCollection Permissions { get; private set; }

        /// <summary>
        /// Here Update writes only the permission list, replacing every stored entry of the folder
        /// with the collection's current entries. Nothing else of the folder is saved.
        /// </summary>
        public void Update()
        {
            service.SavePermissions(id.Mailbox.Address, id.FolderName, Permissions);
        }
    }

    /// <summary>
    /// A message that Send keeps in the store, in the mailbox it is from.
    /// </summary>
    public class EmailMessage
    {
        private readonly ExchangeService service;
        private readonly EmailAddressCollection toRecipients = new EmailAddressCollection();

        public EmailMessage(ExchangeService service)
        {
            this.service = service;
        }

        public EmailAddress From { get; set; }

        public EmailAddressCollection ToRecipients
        {
            get { return toRecipients; }
        }

        public string Subject { get; set; }

        public MessageBody Body { get; set; }

        /// <summary>
        /// Nothing is delivered: Send records one message element per recipient in the From mailbox
        /// of the store file. With From unset, the library sends from the signed-in account. Here a
        /// null From gives a null address, which FindMailbox rejects with ServiceResponseException.
        /// </summary>
        public void Send()
        {
            service.SendMessage(From == null ? null : From.Address, toRecipients, Subject, Body == null ? null : Body.Text);
        }
    }

    /// <summary>
    /// Reading and writing the mailbox store file.
    /// </summary>
    internal static class MailboxStore
    {
        internal static readonly WellKnownFolderName[] Folders =
        {
            WellKnownFolderName.Calendar,
            WellKnownFolderName.Contacts,
            WellKnownFolderName.Inbox,
            WellKnownFolderName.Journal,
            WellKnownFolderName.Notes,
            WellKnownFolderName.Tasks,
        };

        internal static XDocument Load(Uri url)
        {
            string path = StorePath(url);
            if (!File.Exists(path))
            {
                throw new ServiceResponseException(string.Format(CultureInfo.InvariantCulture, "The mailbox store '{0}' does not exist.", path));
            }
            XDocument store;
            try
            {
                store = XDocument.Load(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is XmlException)
            {
                throw new ServiceResponseException(string.Format(CultureInfo.InvariantCulture, "The mailbox store '{0}' cannot be read: {1}", path, e.Message));
            }
            if (store.Root == null || store.Root.Name != "store")
            {
                throw new ServiceResponseException(string.Format(CultureInfo.InvariantCulture, "The mailbox store '{0}' has no <store> root.", path));
            }
            return store;
        }

        internal static void Save(XDocument store, Uri url)
        {
            string path = StorePath(url);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            try
            {
                using (XmlWriter writer = XmlWriter.Create(path, settings))
                {
                    store.Save(writer);
                }
                File.AppendAllText(path, Environment.NewLine);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new ServiceResponseException(string.Format(CultureInfo.InvariantCulture, "The mailbox store '{0}' cannot be written: {1}", path, e.Message));
            }
        }

        internal static XElement FindMailbox(XDocument store, string address)
        {
            XElement mailbox = store.Root.Elements("mailbox").FirstOrDefault(m => SameAddress((string)m.Attribute("address"), address));
            if (mailbox == null)
            {
                throw new ServiceResponseException(string.Format(CultureInfo.InvariantCulture, "The mailbox '{0}' does not exist.", address));
            }
            return mailbox;
        }

        internal static XElement FindDirectoryEntry(XDocument store, string address)
        {
            XElement directory = store.Root.Element("directory");
            if (directory == null)
            {
                return null;
            }
            return directory.Elements()
                .Where(e => e.Name == "user" || e.Name == "group")
                .FirstOrDefault(e => SameAddress((string)e.Attribute("address"), address));
        }

        internal static XElement FindDelegate(XElement mailbox, string address)
        {
            return mailbox.Elements("delegate").FirstOrDefault(d => SameAddress((string)d.Attribute("address"), address));
        }

        internal static XElement FindFolder(XElement mailbox, WellKnownFolderName folder, bool create)
        {
            string name = folder.ToString();
            XElement folderElement = mailbox.Elements("folder")
                .FirstOrDefault(f => string.Equals((string)f.Attribute("name"), name, StringComparison.OrdinalIgnoreCase));
            if (folderElement == null && create)
            {
                folderElement = new XElement("folder", new XAttribute("name", name));
                XElement previous = mailbox.Elements("folder").LastOrDefault() ?? mailbox.Elements("delegate").LastOrDefault();
                if (previous != null)
                {
                    previous.AddAfterSelf(folderElement);
                }
                else
                {
                    mailbox.AddFirst(folderElement);
                }
            }
            return folderElement;
        }

        /// <summary>
        /// Removes the folder's entries for the user, and the folder element once it is empty.
        /// </summary>
        internal static void RemovePermissions(XElement mailbox, WellKnownFolderName folder, string user)
        {
            XElement folderElement = FindFolder(mailbox, folder, false);
            if (folderElement == null)
            {
                return;
            }
            foreach (XElement permission in FindPermissions(folderElement, user))
            {
                permission.Remove();
            }
            if (!folderElement.HasElements)
            {
                folderElement.Remove();
            }
        }

        internal static List<XElement> FindPermissions(XElement folder, string user)
        {
            return folder.Elements("permission")
                .Where(p => string.Equals((string)p.Attribute("user"), user, StringComparison.OrdinalIgnoreCase))
                .ToList();
        }

        /// <summary>
        /// The store's name for a user: "Default", "Anonymous" or the SMTP address.
        /// </summary>
        internal static string UserKey(UserId userId)
        {
            if (userId == null)
            {
                return null;
            }
            if (userId.StandardUser.HasValue)
            {
                return userId.StandardUser.Value.ToString();
            }
            return string.IsNullOrEmpty(userId.PrimarySmtpAddress) ? null : userId.PrimarySmtpAddress;
        }

        internal static MeetingRequestsDeliveryScope ReadScope(XElement mailbox)
        {
            return ReadEnum(mailbox, "scope", MeetingRequestsDeliveryScope.DelegatesOnly);
        }

        internal static bool WriteScope(XElement mailbox, MeetingRequestsDeliveryScope? scope)
        {
            if (!scope.HasValue)
            {
                return false;
            }
            mailbox.SetAttributeValue("scope", scope.Value.ToString());
            return true;
        }

        internal static DelegateUser ReadDelegate(XElement mailbox, XElement delegateElement, bool includePermissions)
        {
            string address = (string)delegateElement.Attribute("address");
            DelegateUser user = new DelegateUser(address);
            user.ReceiveCopiesOfMeetingMessages = ReadBool(delegateElement, "receiveCopiesOfMeetingMessages", false);
            user.ViewPrivateItems = ReadBool(delegateElement, "viewPrivateItems", false);
            if (includePermissions)
            {
                foreach (WellKnownFolderName folder in Folders)
                {
                    user.Permissions.SetLevel(folder, ReadDelegateLevel(mailbox, folder, address));
                }
            }
            return user;
        }

        internal static void WriteDelegateOptions(XElement delegateElement, DelegateUser user)
        {
            delegateElement.SetAttributeValue("receiveCopiesOfMeetingMessages", XmlConvert.ToString(user.ReceiveCopiesOfMeetingMessages));
            delegateElement.SetAttributeValue("viewPrivateItems", XmlConvert.ToString(user.ViewPrivateItems));
        }

        /// <summary>
        /// Writes a delegate's levels as its permission entries in the six folders.
        /// </summary>
        internal static void WriteDelegateLevels(XElement mailbox, string address, DelegatePermissions permissions)
        {
            foreach (WellKnownFolderName folder in Folders)
            {
                DelegateFolderPermissionLevel level = permissions.GetLevel(folder);
                switch (level)
                {
                    case DelegateFolderPermissionLevel.None:
                        RemovePermissions(mailbox, folder, address);
                        break;
                    case DelegateFolderPermissionLevel.Reviewer:
                        PutPermission(FindFolder(mailbox, folder, true), address, new FolderPermission(new UserId(address), FolderPermissionLevel.Reviewer));
                        break;
                    case DelegateFolderPermissionLevel.Author:
                        PutPermission(FindFolder(mailbox, folder, true), address, new FolderPermission(new UserId(address), FolderPermissionLevel.Author));
                        break;
                    case DelegateFolderPermissionLevel.Editor:
                        PutPermission(FindFolder(mailbox, folder, true), address, new FolderPermission(new UserId(address), FolderPermissionLevel.Editor));
                        break;
                    default:
                        // Custom: the folder's entry stays as it is.
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the folder's entry for the user (keeping how the file spells the user), or
        /// adds one.
        /// </summary>
        internal static void PutPermission(XElement folder, string user, FolderPermission permission)
        {
            List<XElement> existing = FindPermissions(folder, user);
            if (existing.Count > 0)
            {
                user = (string)existing[0].Attribute("user");
            }
            XElement element = new XElement(
                "permission",
                new XAttribute("user", user),
                new XAttribute("level", permission.PermissionLevel.ToString()),
                new XAttribute("readItems", permission.ReadItems.ToString()),
                new XAttribute("editItems", permission.EditItems.ToString()),
                new XAttribute("deleteItems", permission.DeleteItems.ToString()),
                new XAttribute("canCreateItems", XmlConvert.ToString(permission.CanCreateItems)),
                new XAttribute("canCreateSubFolders", XmlConvert.ToString(permission.CanCreateSubFolders)),
                new XAttribute("isFolderOwner", XmlConvert.ToString(permission.IsFolderOwner)),
                new XAttribute("isFolderVisible", XmlConvert.ToString(permission.IsFolderVisible)),
                new XAttribute("isFolderContact", XmlConvert.ToString(permission.IsFolderContact)));
            if (existing.Count == 0)
            {
                folder.Add(element);
                return;
            }
            existing[0].ReplaceWith(element);
            for (int i = 1; i < existing.Count; i++)
            {
                existing[i].Remove();
            }
        }

        /// <summary>
        /// Reads an entry: rights missing from the file are taken from the level table.
        /// </summary>
        internal static FolderPermission ReadPermission(XElement element)
        {
            string user = (string)element.Attribute("user") ?? string.Empty;
            UserId userId;
            if (string.Equals(user, "Default", StringComparison.OrdinalIgnoreCase))
            {
                userId = new UserId(StandardUser.Default);
            }
            else if (string.Equals(user, "Anonymous", StringComparison.OrdinalIgnoreCase))
            {
                userId = new UserId(StandardUser.Anonymous);
            }
            else
            {
                userId = new UserId(user);
            }
            FolderPermissionLevel level = ReadEnum(element, "level", FolderPermissionLevel.None);
            FolderPermission table = new FolderPermission(userId, level);
            FolderPermission permission = new FolderPermission();
            permission.UserId = userId;
            permission.Assign(
                level,
                ReadEnum(element, "readItems", table.ReadItems),
                ReadEnum(element, "deleteItems", table.DeleteItems),
                ReadBool(element, "isFolderVisible", table.IsFolderVisible),
                ReadBool(element, "isFolderContact", table.IsFolderContact),
                ReadBool(element, "isFolderOwner", table.IsFolderOwner),
                ReadBool(element, "canCreateItems", table.CanCreateItems),
                ReadBool(element, "canCreateSubFolders", table.CanCreateSubFolders),
                ReadEnum(element, "editItems", table.EditItems));
            return permission;
        }

        private static DelegateFolderPermissionLevel ReadDelegateLevel(XElement mailbox, WellKnownFolderName folder, string address)
        {
            XElement folderElement = FindFolder(mailbox, folder, false);
            if (folderElement == null)
            {
                return DelegateFolderPermissionLevel.None;
            }
            XElement entry = FindPermissions(folderElement, address).FirstOrDefault();
            if (entry == null)
            {
                return DelegateFolderPermissionLevel.None;
            }
            switch (ReadEnum(entry, "level", FolderPermissionLevel.None))
            {
                case FolderPermissionLevel.None:
                    return DelegateFolderPermissionLevel.None;
                case FolderPermissionLevel.Reviewer:
                    return DelegateFolderPermissionLevel.Reviewer;
                case FolderPermissionLevel.Author:
                    return DelegateFolderPermissionLevel.Author;
                case FolderPermissionLevel.Editor:
                    return DelegateFolderPermissionLevel.Editor;
                default:
                    return DelegateFolderPermissionLevel.Custom;
            }
        }

        private static string StorePath(Uri url)
        {
            if (url == null || !url.IsAbsoluteUri || !url.IsFile)
            {
                throw new ServiceResponseException("The service URL is not a file URI of a mailbox store.");
            }
            return url.LocalPath;
        }

        private static bool SameAddress(string first, string second)
        {
            return !string.IsNullOrEmpty(first) && string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }

        private static T ReadEnum<T>(XElement element, string name, T fallback)
            where T : struct
        {
            XAttribute attribute = element.Attribute(name);
            if (attribute == null)
            {
                return fallback;
            }
            T value;
            if (!Enum.TryParse(attribute.Value.Trim(), true, out value) || !Enum.IsDefined(typeof(T), value))
            {
                throw new ServiceResponseException(string.Format(CultureInfo.InvariantCulture, "The mailbox store has an unreadable {0}=\"{1}\".", name, attribute.Value));
            }
            return value;
        }

        private static bool ReadBool(XElement element, string name, bool fallback)
        {
            XAttribute attribute = element.Attribute(name);
            if (attribute == null)
            {
                return fallback;
            }
            try
            {
                return XmlConvert.ToBoolean(attribute.Value.Trim().ToLowerInvariant());
            }
            catch (FormatException)
            {
                throw new ServiceResponseException(string.Format(CultureInfo.InvariantCulture, "The mailbox store has an unreadable {0}=\"{1}\".", name, attribute.Value));
            }
        }
    }
}
