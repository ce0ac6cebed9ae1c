using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons
{
    /// <summary>
    /// One entry of a mailbox or delegate list, and the Exchange calls the forms make. A call
    /// that fails is logged into the error list and gives null, false or nothing, so the pass
    /// that made it goes on and shows the errors after it.
    /// </summary>
    internal sealed class DelegateFolderHelper
    {
        internal DelegateFolderHelper(string displayName, string emailAddress, bool isStandardUser, bool isOwner, StandardUser standardUser)
        {
            DisplayName = displayName;
            EmailAddress = emailAddress;
            IsStandardUser = isStandardUser;
            IsOwner = isOwner;
            StandardUser = standardUser;
        }

        internal string DisplayName { get; private set; }

        internal string EmailAddress { get; private set; }

        /// <summary>
        /// The Default or Anonymous entry of a folder's permissions, named by StandardUser.
        /// </summary>
        internal bool IsStandardUser { get; private set; }

        internal StandardUser StandardUser { get; private set; }

        internal bool IsOwner { get; private set; }

        internal bool IsReadOnly { get; set; }

        internal EnumCatalog.DirectoryObjectKind Kind { get; set; }

        /// <summary>
        /// The mailbox's delegates, after Resolve.
        /// </summary>
        internal List<DelegateFolderHelper> Children { get; private set; }

        private static ExchangeService Service()
        {
            ExchangeService service = new ExchangeService();
            service.UseDefaultCredentials = true;
            service.Url = new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar), Properties.Settings.Default.ServiceUrl);
            return service;
        }

        private static T Call<T>(DelegateFolderHelper mailbox, Func<ExchangeService, T> call, T failed)
        {
            return Call(mailbox.DisplayName, call, failed);
        }

        private static T Call<T>(string source, Func<ExchangeService, T> call, T failed)
        {
            try
            {
                return call(Service());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(source + Session.Delimiter + ex.Message, ex.StackTrace, DateTime.Now);
                return failed;
            }
        }

        /// <summary>
        /// Logs each response that did not succeed; true when all did.
        /// </summary>
        private static bool Succeeded(DelegateFolderHelper mailbox, Collection<DelegateUserResponse> responses)
        {
            if (responses == null)
            {
                return false;
            }
            bool succeeded = true;
            foreach (DelegateUserResponse response in responses.Where(r => r.Result != ServiceResult.Success))
            {
                ErrorLogger.Log(mailbox.DisplayName + Session.Delimiter + response.ErrorMessage, response.ErrorMessage, DateTime.Now);
                succeeded = false;
            }
            return succeeded;
        }

        /// <summary>
        /// The address of the signed-in Windows account, resolved in the directory; null when
        /// the account resolves to no single mailbox.
        /// </summary>
        internal static string GetUserEmailAddress()
        {
            NameResolutionCollection found = Call(Environment.UserName, service => service.ResolveName(Environment.UserName), null);
            return found != null && found.Count == 1 ? found[0].Mailbox.Address : null;
        }

        /// <summary>
        /// The directory's users and groups whose name or address holds the text (all for null).
        /// </summary>
        internal static List<DelegateFolderHelper> FindEntries(string text)
        {
            return Call(Properties.Settings.Default.ServiceUrl, service => service.ResolveName(text).Select(entry => new DelegateFolderHelper(entry.Mailbox.Name, entry.Mailbox.Address, false, false, StandardUser.Default)
            {
                Kind = entry.Mailbox.MailboxType == MailboxType.PublicGroup ? EnumCatalog.DirectoryObjectKind.Group : EnumCatalog.DirectoryObjectKind.User
            }).ToList(), new List<DelegateFolderHelper>());
        }

        /// <summary>
        /// Fills the mailbox's Children with its delegates, named as the directory names them.
        /// </summary>
        internal static void Resolve(DelegateFolderHelper mailbox)
        {
            DelegateInformation information = Call(mailbox, service => service.GetDelegates(mailbox.EmailAddress, false), null);
            if (information == null)
            {
                return;
            }
            List<DelegateFolderHelper> directory = FindEntries(null);
            mailbox.Children = information.DelegateUserResponses.Select(response => response.DelegateUser.UserId.PrimarySmtpAddress)
                .Select(address => directory.FirstOrDefault(entry => SameAddress(entry.EmailAddress, address)) ?? new DelegateFolderHelper(address, address, false, false, StandardUser.Default))
                .ToList();
        }

        private static bool SameAddress(string first, string second)
        {
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }

        private static bool SameUser(UserId first, UserId second)
        {
            return first.StandardUser.HasValue || second.StandardUser.HasValue ? first.StandardUser == second.StandardUser : SameAddress(first.PrimarySmtpAddress, second.PrimarySmtpAddress);
        }

        /// <summary>
        /// The mailbox's folder with its permission entries.
        /// </summary>
        private static Folder BindFolder(ExchangeService service, DelegateFolderHelper mailbox, WellKnownFolderName folder)
        {
            return Folder.Bind(service, new FolderId(folder, mailbox.EmailAddress), new PropertySet(FolderSchema.Permissions));
        }

        internal static DelegateInformation GetDelegates(DelegateFolderHelper mailbox)
        {
            return Call(mailbox, service => service.GetDelegates(mailbox.EmailAddress, true), null);
        }

        /// <summary>
        /// One response per item that is no Default or Anonymous entry: Success with the
        /// delegate, or Error for an item that is no delegate of the mailbox.
        /// </summary>
        internal static Collection<DelegateUserResponse> GetDelegates(DelegateFolderHelper mailbox, List<DelegateFolderHelper> items)
        {
            UserId[] userIds = items.Where(item => !item.IsStandardUser).Select(item => new UserId(item.EmailAddress)).ToArray();
            return Call(mailbox, service => service.GetDelegates(mailbox.EmailAddress, true, userIds).DelegateUserResponses, null);
        }

        /// <summary>
        /// The item's delegate record in the mailbox, or null when it is none.
        /// </summary>
        internal static DelegateUserResponse GetDelegate(DelegateFolderHelper mailbox, DelegateFolderHelper item)
        {
            Collection<DelegateUserResponse> responses = GetDelegates(mailbox, new List<DelegateFolderHelper> { item });
            return responses != null && responses.Count == 1 && responses[0].Result == ServiceResult.Success ? responses[0] : null;
        }

        /// <summary>
        /// Adds the users as new delegates, or updates them as existing ones; the scope, when
        /// given, is stored with them. True when every user was saved.
        /// </summary>
        internal static bool SaveDelegates(DelegateFolderHelper mailbox, List<DelegateUser> users, bool addNew, MeetingRequestsDeliveryScope? scope)
        {
            return Succeeded(mailbox, Call(mailbox, service => addNew ? service.AddDelegates(mailbox.EmailAddress, scope, users) : service.UpdateDelegates(mailbox.EmailAddress, scope, users), null));
        }

        /// <summary>
        /// The apply pass: Exchange stores the meeting-request scope only together with a
        /// delegate, so the mailbox's delegate is saved again with the new scope.
        /// </summary>
        internal static bool AddDelegates(DelegateFolderHelper mailbox, List<DelegateUser> users, MeetingRequestsDeliveryScope scope)
        {
            return SaveDelegates(mailbox, users, false, scope);
        }

        /// <summary>
        /// The save pass: each listed delegate is saved again as the mailbox holds it.
        /// </summary>
        internal static void ApplyDelegates(Dictionary<DelegateFolderHelper, List<DelegateFolderHelper>> delegatesByMailbox)
        {
            foreach (KeyValuePair<DelegateFolderHelper, List<DelegateFolderHelper>> entry in delegatesByMailbox)
            {
                Collection<DelegateUserResponse> responses = GetDelegates(entry.Key, entry.Value);
                List<DelegateUser> users = responses == null ? new List<DelegateUser>() : responses.Where(r => r.Result == ServiceResult.Success).Select(r => r.DelegateUser).ToList();
                if (users.Count > 0)
                {
                    SaveDelegates(entry.Key, users, false, null);
                }
            }
        }

        internal static bool RemoveDelegates(DelegateFolderHelper mailbox, List<DelegateFolderHelper> items)
        {
            return Succeeded(mailbox, Call(mailbox, service => service.RemoveDelegates(mailbox.EmailAddress, items.Select(item => new UserId(item.EmailAddress))), null));
        }

        /// <summary>
        /// The item's entry in the folder's permissions; one with no rights when it has none.
        /// </summary>
        internal static FolderPermission GetFolderPermission(DelegateFolderHelper mailbox, DelegateFolderHelper item, WellKnownFolderName folder)
        {
            List<FolderPermission> permissions = Call(mailbox, service => BindFolder(service, mailbox, folder).Permissions.ToList(), new List<FolderPermission>());
            UserId userId = item.IsStandardUser ? new UserId(item.StandardUser) : new UserId(item.EmailAddress);
            return permissions.FirstOrDefault(permission => SameUser(permission.UserId, userId)) ?? new FolderPermission(userId, FolderPermissionLevel.None);
        }

        /// <summary>
        /// Each permission replaces the folder's entry for its user, or is added.
        /// </summary>
        internal static void UpdateFolderPermissions(DelegateFolderHelper mailbox, WellKnownFolderName folder, Collection<FolderPermission> permissions)
        {
            Call(mailbox, service =>
            {
                Folder target = BindFolder(service, mailbox, folder);
                foreach (FolderPermission permission in permissions)
                {
                    FolderPermission existing = target.Permissions.FirstOrDefault(entry => SameUser(entry.UserId, permission.UserId));
                    if (existing != null)
                    {
                        target.Permissions.Remove(existing);
                    }
                    target.Permissions.Add(permission);
                }
                target.Update();
                return true;
            }, false);
        }

        /// <summary>
        /// Sends each delegate a message from the mailbox with its summary line.
        /// </summary>
        internal static void WriteSummary(DelegateFolderHelper mailbox, List<DelegateUser> users, List<string> lines, bool added)
        {
            string subject = (added ? Resources.strSummaryAdded : Resources.strSummaryChanged) + mailbox.DisplayName;
            Call(mailbox, service =>
            {
                for (int i = 0; i < users.Count; i++)
                {
                    EmailMessage message = new EmailMessage(service);
                    message.From = new EmailAddress(mailbox.EmailAddress);
                    message.ToRecipients.Add(users[i].UserId.PrimarySmtpAddress);
                    message.Subject = subject;
                    message.Body = new MessageBody(BodyType.Text, lines[i]);
                    message.Send();
                }
                return true;
            }, false);
        }
    }
}
