/*
 * Stores a user name, password and session ID in application settings as Base64 text of Windows
 * DPAPI ciphertext bound to the current user, plus plain flags for remembering credentials,
 * remembering the session and auto-login. CredentialsHelper's setters wrap each string in a
 * SecureString, have CredentialsCrypter encrypt it, store it and save the settings at once;
 * getters decrypt and turn it back into a plain string. A value that cannot be decrypted reads
 * back as an empty string instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Security;
using System.Text;
using System.Runtime.InteropServices;
using System.Configuration;

namespace WinForms.CredentialsPersisting
{
    public static class CredentialsCrypter
    {
        /// <summary>
        /// Both Protect and Unprotect take these bytes as extra entropy, so data can only be
        /// decrypted with the same value; with any other value, stored fields read back empty.
        /// </summary>
        private static byte[] entropy = Encoding.Unicode.GetBytes("salt for extended obscurity");

        public static string EncryptString(SecureString input)
        {
            // The text is UTF-16 encoded to match the decoding in DecryptString, and the
            // ciphertext is Base64-encoded so it fits a string setting.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.Unicode.GetBytes(ToInsecureString(input)), entropy, DataProtectionScope.CurrentUser));
        }

        public static SecureString DecryptString(string encryptedData)
        {
            // A null or malformed Base64 value, or data protected for another user or with other
            // entropy, throws here and falls to the catch, so a fresh or unreadable setting yields
            // "".
            try
            {
                var decryptedData = ProtectedData.Unprotect(Convert.FromBase64String(encryptedData), entropy, DataProtectionScope.CurrentUser);
                return ToSecureString(Encoding.Unicode.GetString(decryptedData));
            }
            catch
            {
                return new SecureString();
            }
        }

        public static SecureString ToSecureString(string input)
        {
            var secure = new SecureString();

            foreach (var c in input)
            {
                secure.AppendChar(c);
            }

            // The returned instance is read-only, so later AppendChar calls on it would throw.
            secure.MakeReadOnly();
            return secure;
        }

        public static string ToInsecureString(SecureString input)
        {
            var ret = string.Empty;

            // The secret is copied into an unmanaged BSTR, which the finally block zeroes and
            // frees even if the read fails.
            var ptr = Marshal.SecureStringToBSTR(input);

            try
            {
                ret = Marshal.PtrToStringBSTR(ptr);
            }
            finally
            {
                Marshal.ZeroFreeBSTR(ptr);
            }

            return ret;
        }
    }

    public static class CredentialsHelper
    {
        public static void UpgradeFromOlderAppVersionIfNeeded()
        {
            var currentConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            // Upgrade runs only when no per-user configuration file exists yet.
            if (!currentConfig.HasFile)
            {
                Settings.Default.Upgrade();
            }
        }

        private static void Save()
        {
            Settings.Default.Save();
        }

        // Login and password
        public static string UserName
        {
            get => CredentialsCrypter.ToInsecureString(
                CredentialsCrypter.DecryptString(Settings.Default.username));
            // Each set encrypts the value and saves the settings at once, one save per property.
            set
            {
                Settings.Default.username = CredentialsCrypter.EncryptString(
                    CredentialsCrypter.ToSecureString(value));
                Save();
            }
        }

        public static string Password
        {
            get => CredentialsCrypter.ToInsecureString(
                CredentialsCrypter.DecryptString(Settings.Default.password));
            set
            {
                Settings.Default.password = CredentialsCrypter.EncryptString(
                    CredentialsCrypter.ToSecureString(value));
                Save();
            }
        }

        public static bool RememberCredentials
        {
            get => Settings.Default.remember;
            set
            {
                Settings.Default.remember = value;
                Save();
            }
        }

        /// <summary>
        /// This makes three separate saves, so if a later one throws, the earlier values are
        /// already persisted.
        /// </summary>
        public static void SaveCredentials(string username, string password)
        {
            UserName = username;
            Password = password;

            RememberCredentials = true;
        }

        public static void ForgetCredentials()
        {
            // Empty strings are still encrypted, so the settings hold the ciphertext of "" rather
            // than blanks.
            UserName = string.Empty;
            Password = string.Empty;

            RememberCredentials = false;
        }

        // SessionID
        public static string SessionID
        {
            get => CredentialsCrypter.ToInsecureString(
                CredentialsCrypter.DecryptString(Settings.Default.sessionID));
            set
            {
                Settings.Default.sessionID = CredentialsCrypter.EncryptString(
                    CredentialsCrypter.ToSecureString(value));
                Save();
            }
        }

        public static bool RememberSessionID
        {
            get => Settings.Default.rememberSessionID;
            set
            {
                Settings.Default.rememberSessionID = value;
                Save();
            }
        }

        /// <summary>
        /// Unlike ForgetCredentials, this leaves the user name, password and AutoLogIn unchanged.
        /// </summary>
        public static void ForgetSessionInfo()
        {
            SessionID = string.Empty;
            RememberSessionID = false;
        }

        // Auto-login
        public static bool AutoLogIn
        {
            get => Settings.Default.autoLogIn;
            set
            {
                Settings.Default.autoLogIn = value;
                Save();
            }
        }
    }
}
