using System;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace UrlHandling.Registration
{
    public class UrlHandlingRegistrationService
    {
        private const string UrlRegistrationString = "URL protocol";

        // Attain path to associated exe file.
        public string GetRegisteredExecutablePath(string protocolName)
        {
            // Check if the key already exists and return the value
            var key = Registry.CurrentUser.OpenSubKey("Software")?.OpenSubKey("Classes")?.OpenSubKey(protocolName);
            if (key == null)
                return null; // Since it may be null

            // Windows treats a class key as a link scheme only when it carries the "URL protocol"
            // value, so a key without it is reported as having no registered handler.
            if (key.GetValue(UrlRegistrationString) == null)
                return null;

            var associatedExe = key.OpenSubKey(@"shell\open\command")?.GetValue(string.Empty) as string;

            // A missing command value, a value without a quoted segment, or any other parse
            // failure falls to the catch and returns null.
            try
            {
                // When we parse the executable path, it contains 2 groups
                // of double quotes, I.E ("{EXE PATH FROM REG}" "{PARAMETER PASSED TO EXE}")
                var withBrackets = @"""(.*?)""";

                // Executable path resides in first group
                return Regex.Matches(associatedExe, withBrackets)[0].Groups[1].Value.Replace(@"""", string.Empty);
            }
            catch
            {
                return null;
            }
        }

        // Registers a URL protocol, to have this managed by the OS and pointed to the associated executable path.
        public void Register(string protocolName, string executablePath, string descriptiveAppName)
        {
            // Open Registry path HKEY_CURRENT_USER\Software\Classes (created where it is missing, as in Mono's registry) and create the protocol key if it does not exist
            var key = Registry.CurrentUser.OpenSubKey("Software", true)?.CreateSubKey("Classes")?.CreateSubKey(protocolName);

            if (descriptiveAppName != null)
            {
                // Set default value HKEY_CURRENT_USER\Software\Classes\protocol-name\(Default) to a description of the registration
                key?.SetValue(
                    String.Empty,
                    "This registry entry registers URL protocol '" + protocolName + "' to be handled by application "
                    + descriptiveAppName + ".");
            }

            // The marker value must exist for the scheme to be recognised; its data is left empty.
            key?.SetValue(UrlRegistrationString, String.Empty);

            // Set value for key HKEY_CURRENT_USER\Software\Classes\protocol-name\shell\open\command\(Default) = "C:\Path\To\Executable.exe" "%1"
            const string doubleQuote = "\"";
            // The path is quoted so spaces survive, and "%1" is replaced by the full link when the
            // scheme is opened, e.g. "C:\App\a.exe" "app:x".
            key?.CreateSubKey(@"shell\open\command")
                ?.SetValue(String.Empty, doubleQuote + executablePath + doubleQuote + " " + doubleQuote + "%1" + doubleQuote);
        }

        public void Unregister(string protocolName)
        {
            // RegistryKey.OpenSubKey
            var key = Registry.CurrentUser.OpenSubKey("Software", true)?.OpenSubKey("Classes", true);

            if (key?.OpenSubKey(protocolName) != null)
            {
                // Removes the whole scheme key, including the description and shell\open\command,
                // all under the current user.
                key.DeleteSubKeyTree(protocolName);
            }
        }
    }
}
