/*
 * A user control with three buttons that check, register and unregister the URL protocol handler
 * for the running executable, through a registration service taken from the DI container. The
 * protocol name is read from configured options in the constructor, except at design time.
 * DescriptiveAppName is passed on registration and must be assigned by the host, as nothing here
 * sets it. Each action reports its outcome in a message box.
 */
using System;
using System.Windows.Forms;
using UrlHandling.Registration;
using DIHelpers;
using UrlHandling;
using UrlHandlingProcess;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace UrlHandling.Config.GUI
{
    public partial class UrlHandlingConfigurationUC : XtraUserControl
    {
        private readonly UrlHandlingRegistrationService urlHandlingRegistrationService;
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UrlProtocolName { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DescriptiveAppName { get; set; }

        /// <summary>
        /// Evaluated before the constructor body runs, so the designer can create the control
        /// without the options lookup.
        /// </summary>
        protected readonly bool designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        public UrlHandlingConfigurationUC()
        {
            InitializeComponent();

            urlHandlingRegistrationService = DIContainer.Get<UrlHandlingRegistrationService>();

            if(!designMode)
            {
                // Options are fetched as UrlHandlingProcessOptions and cast to UrlHandlingOptions;
                // the cast throws if the registered object is not of that type.
                var options = (UrlHandlingOptions)DIContainer.GetOptions<UrlHandlingProcessOptions>();
                UrlProtocolName = options.ProtocolName;
            }
        }

        private void checkUrlProtocolRegistrationButton_Click(object sender, EventArgs e)
        {
            CheckIfUrlProtocolIsRegistered();
        }

        private void CheckIfUrlProtocolIsRegistered()
        {
            var currentAppExePath = System.Windows.Forms.Application.ExecutablePath;
            var registeredExePath = urlHandlingRegistrationService.GetRegisteredExecutablePath(UrlProtocolName);
            // A null path means no application is registered for the protocol, so only that notice
            // is shown.
            if (registeredExePath == null)
            {
                XtraMessageBox.Show($@"URL protokol {UrlProtocolName} nemá zaregistrován žádnou aplikaci.");
                return;
            }
            
            // Ordinal, case-sensitive comparison with the path the registration stores.
            var isRegisteredExe = registeredExePath == currentAppExePath;
            var fileExists = File.Exists(registeredExePath);

            var msg = $@"URL protokol '{UrlProtocolName}' má zaregistrovanou aplikaci '{registeredExePath}', což {(isRegisteredExe ? "je" : "není")} tato aplikace.";
            // Both warnings can stack: a registered path to a deleted executable elsewhere gives
            // the base message, the missing-file warning, then this application's path.
            if(!fileExists)
            {
                msg += Environment.NewLine;
                msg += Environment.NewLine;
                msg += $@"Upozornění: Zaregistrovaná aplikace neexistuje!";
            }

            if(!isRegisteredExe)
            {
                msg += Environment.NewLine;
                msg += Environment.NewLine;
                msg += $@"Tato aplikace je: '{currentAppExePath}'";
            }

            XtraMessageBox.Show(msg);
        }

        private void registerUrlProtocolButton_Click(object sender, EventArgs e)
        {
            string currentProcessPath = System.Windows.Forms.Application.ExecutablePath;
            // Registers the executable that is running now, so the protocol follows whichever copy
            // of the application pressed the button.
            urlHandlingRegistrationService.Register(UrlProtocolName, currentProcessPath, DescriptiveAppName);
            XtraMessageBox.Show($@"URL protokol {UrlProtocolName} byl úspěšně zaregistrován pro tuto aplikaci.");
        }

        private void unregisterUrlProtocolButton_Click(object sender, EventArgs e)
        {
            urlHandlingRegistrationService.Unregister(UrlProtocolName);
            XtraMessageBox.Show($@"URL protokol {UrlProtocolName} byl odregistrován.");
        }
    }
}
