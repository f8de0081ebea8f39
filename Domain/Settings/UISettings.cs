using System.Configuration;

namespace Domain.Settings
{
    /// <summary>
    /// The user's choices of which actions ask for confirmation, kept in the user's settings.
    /// </summary>
    internal sealed class UISettings : ApplicationSettingsBase
    {
        private static readonly UISettings instance = (UISettings)Synchronized(new UISettings());

        internal static UISettings Instance()
        {
            return instance;
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ConfirmPing
        {
            get { return (bool)this["ConfirmPing"]; }
            set { this["ConfirmPing"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ConfirmDump
        {
            get { return (bool)this["ConfirmDump"]; }
            set { this["ConfirmDump"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ConfirmWhoAmI
        {
            get { return (bool)this["ConfirmWhoAmI"]; }
            set { this["ConfirmWhoAmI"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ConfirmSendMessage
        {
            get { return (bool)this["ConfirmSendMessage"]; }
            set { this["ConfirmSendMessage"] = value; }
        }
    }
}
