#pragma warning disable 1591

namespace Singletons {
    internal static class EnumCatalog {
        /// <summary>
        /// Zero is Null, which is also the value an unassigned field of this type holds by default.
        /// </summary>
        internal enum TaskOutcome : int {
            Null = 0,
            Error = 1,
            Stopped = 2,
            Success = 3,
            Running = 4,
            Skipped = 5,
            SkippedByUser = 6,
        }
        internal enum FeatureState : int {
            Disabled = 0,
            Enabled = 1,
            NotConfigured = 2,
        }
        /// <summary>
        /// Values are distinct powers of two starting at 2, so they can be combined and tested
        /// bitwise; with no Flags attribute, ToString on a combination such as 6 prints the number,
        /// and with no zero member the default value matches no name.
        /// </summary>
        internal enum ExchangeRoles : int {
            ExchangeRoleMailbox = 2,
            ExchangeRoleCas = 4,
            ExchangeRoleUm = 16,
            ExchangeRoleHub = 32,
            ExchangeRoleEdge = 64,
        }
        internal enum PasteFormat : int {
            Image = 0,
            Object = 1,
            Text = 2,
        }
        internal enum RecipientAction : int {
            SelectChildren = 0,
            NewMailEnabledUser = 1,
            NewMailboxEnabledUser = 2,
            NewMailEnabledGroup = 3,
            NewMailEnabledContact = 4,
            NewDynamicGroup = 5,
            ShowDisconnected = 6,
            ShowMoveStatus = 7,
        }
        internal enum LicenseAction : int {
            EvaluationInfo = 0,
            EnterLicense = 1,
        }
        internal enum ConnectionMode : int {
            ExchangeAutoConnectAndPrompt = 0,
            ExchangeConnectToSpecificServer = 1,
        }
        /// <summary>
        /// Values rise in declaration order, so a numeric comparison follows the listed order.
        /// </summary>
        internal enum ExchangeVersion : int {
            ExchangeServer2003 = 0,
            ExchangeServer2007 = 1,
            ExchangeServer2007Sp1 = 2,
            ExchangeServer2007Sp2 = 3,
            ExchangeServer2007Sp3 = 4,
            ExchangeServer2010 = 5,
            ExchangeServer2010Sp1 = 6,
        }
        internal enum SettingScope : int {
            Root = 0,
            Task = 1,
            Setting = 2,
            None = 3,
            DeleteMailbox = 4,
            MoveMailbox = 5,
            DeliveryOptions = 6,
            MessageSizeRestrictions = 7,
            MessageDeliveryRestrictions = 8,
            MessagingRecords = 9,
            Quotas = 10,
            UnifiedMessaging = 11,
            ActiveSync = 12,
        }
        internal enum DirectoryObjectKind : int {
            User = 0,
            Group = 1,
            Contact = 2,
            Policy = 3,
            Container = 4,
            Domain = 5,
        }
        /// <summary>
        /// Object kinds take 0 to 2 and outcomes 3 to 7; Success is 3 here and in TaskOutcome, but
        /// Error is 4 here and 1 there, so casting between the two enums does not carry the
        /// meaning.
        /// </summary>
        internal enum BatchItemKind : int {
            User = 0,
            Group = 1,
            Contact = 2,
            Success = 3,
            Error = 4,
            Stopped = 5,
            Skipped = 6,
            Queue = 7,
        }
        internal enum ColumnKind : int {
            Image = 0,
            Name = 1,
            RecipientType = 2,
            StatusImage = 3,
            StatusObject = 4,
        }
        internal enum ItemKind : int {
            Null = 0,
            Task = 1,
            Setting = 2,
        }
        internal enum Severity : int {
            Information = 0,
            Warning = 1,
            Error = 2,
        }
    }
}
#pragma warning restore 1591
