/*
 * Stores the remembered login as user-scoped .NET settings. Each property reads and writes the
 * base settings indexer under its own name.
 */
using System.Configuration;

namespace WinForms.CredentialsPersisting
{
    /// <summary>
    /// Per-user settings of the remembered login (stored in the user's config file as .NET settings are).
    /// Strings hold encrypted values (see CredentialsCrypter).
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// The one shared instance is wrapped by Synchronized so that access from several threads
        /// is serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Empty strings by default, so a fresh profile has no stored credentials or session.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string username { get => (string)this[nameof(username)]; set => this[nameof(username)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string password { get => (string)this[nameof(password)]; set => this[nameof(password)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string sessionID { get => (string)this[nameof(sessionID)]; set => this[nameof(sessionID)] = value; }

        /// <summary>
        /// The flags default to "False", which the settings system parses into a bool.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool remember { get => (bool)this[nameof(remember)]; set => this[nameof(remember)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rememberSessionID { get => (bool)this[nameof(rememberSessionID)]; set => this[nameof(rememberSessionID)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool autoLogIn { get => (bool)this[nameof(autoLogIn)]; set => this[nameof(autoLogIn)] = value; }
    }
}
