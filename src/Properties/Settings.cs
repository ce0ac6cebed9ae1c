using System.Configuration;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons.Properties
{
    /// <summary>
    /// The program's settings (App.config). The main window's radio buttons store the
    /// meeting-request delivery scope here, and its apply pass reads it back.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        internal static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("DelegatesAndSendInformationToMe")]
        public MeetingRequestsDeliveryScope MeetingRequestsDeliveryScope
        {
            get { return (MeetingRequestsDeliveryScope)this["MeetingRequestsDeliveryScope"]; }
            set { this["MeetingRequestsDeliveryScope"] = value; }
        }

        /// <summary>
        /// The Exchange service URL; a relative one is taken from the program's folder.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("MailboxStore.xml")]
        public string ServiceUrl
        {
            get { return (string)this["ServiceUrl"]; }
        }
    }
}
