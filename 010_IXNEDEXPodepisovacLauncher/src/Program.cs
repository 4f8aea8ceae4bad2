using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Localization;
using DIHelpers;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Podepisovac.Launcher.GlobalExceptionHandling;
using IXNEDEX.Podepisovac.Launcher.UrlHandling;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo.EventArgz;
using UrlHandling.Registration;
using UrlHandlingProcess;
using WinForms.FontUtils;
using WinForms.GridHelpers.Utils;
using WinForms.SplashScreen;
using WinForms.Utils;

namespace IXNEDEX.Podepisovac.Launcher
{
    public class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            bool exitAfterFinished = false;
            bool useSplashScreen = true;

            // Only the exact single argument switches to register-and-exit mode; any other
            // argument list starts normally.
            if (args.Length == 1 && args[0] == "registerUrlProtocolAndExit")
            {
                exitAfterFinished = true;
                useSplashScreen = false;
            }
            
            var applicationStartupDurationMonitor = Stopwatch.StartNew();
            
            // Must run before any form or font object is created, so WinForms defaults apply to
            // all of them.
            ConfigureWinForms();
            
            // Nastavení obecných výchozích hodnot DevExpress WinForms
            ApplyDevExpressWinFormsSettings();
            
            // Remains null when the splash screen is off, in which case the Load handler below is
            // not reached because the process exits during registration.
            SplashScreenService splashScreenService = null;

            if (useSplashScreen)
            {
                var customFont = LoadCustomFont();
                
                splashScreenService = UseSplashScreen(customFont);
            }
            
            // 1. Inicializace pro DIContainer a registraci služeb v konkrétní aplikaci
            var hostBuilder = DefaultDesktopDIBootstrapper.CreateDefaultAppBuilderWithServiceValidationAndDevAppSettingsForDebug();
            
            // Registrace Winforms/Custom služeb
            hostBuilder.ConfigureServices((context, services) =>
            {
                services.ConfigurePodepisovacServices(context.Configuration);
            });

            using var appHost = hostBuilder.Build();

            var config = appHost.Services.GetRequiredService<IConfiguration>();

            // Static access point used by the code below; it has to be set before any
            // DIContainer.Get call.
            DIContainer.Services = appHost.Services;

            // 2. Vytvoření hlavního okna
            var mainWindow = DIContainer.Get<MainWindow>();

            // 3. Navázání services, které potřebují zpracovat předané hodnoty kontejneru

            // v args se může nacházet parametr z registrované Podepisovač url
            var urlHandlingService = DIContainer.Get <UrlHandlingService>();
            
            // Passes the command-line arguments, which may hold a link opened through the
            // registered protocol, to the URL handler.
            args.UseUrlHandler(mainWindow, urlHandlingService);

            // 4. Jednorázové načtení/inicializace služeb

            // Registrace URL protokolu podepisovaci(s://) v operačním systému (aby fungoval odkaz otevírající aplikaci Podepisovač)
            // Proces musí běžet s právy správce, jinak nastavení nelze změnit
            RegisterUrlHandlingProtocol(config, exitAfterFinished);
            
            // Globální handling neošetřených výjimek v UI aplikaci
            IxnedexPodepisovacGlobalWinFormsExceptionHandlerSetup.UseCustomGlobalWinFormsExceptionHandler();

            // Sledování HTTP odpovědí do výstupu Trace
            DIContainer.Get<HttpRequestTracker>().ResponseReceived += ((object sender, HttpRequestTrackerEventArgs eventArgs)
               => { Trace.WriteLine(eventArgs.GetString("|", true, "H:mm:ss.fff"));});

            // Resolved only so the repository gets created and starts collecting requests before
            // the window opens.
            DIContainer.Get<HttpRequestRepository>();

            // Vše musí proběhnout před splashScreenService.HideSplashScreen();
            mainWindow.Load += delegate (object s, EventArgs e)
            {
               // Everything started before this handler must be done before the splash screen is
               // hidden.
               applicationStartupDurationMonitor.Stop();

               splashScreenService.HideSplashScreen();

               mainWindow.Activate();
            };

            // V tomto bodě se již začnou vykreslovat okna
            Application.Run(mainWindow);
        }
        
        /// <summary>
        /// Builds and shows the splash window; the caller owns the returned service and hides it
        /// later.
        /// </summary>
        private static SplashScreenService UseSplashScreen(FontFamily customFont)
        {
            var splashScreenService = new SplashScreenService();

            var splashScreen = new ManualSplashScreenWindow
            {
                ApplicationNameTextFont = new Font(customFont, 22),
                ApplicationNameText = "Podepisovač\nElektronický stavební deník",
                ApplicationNameLabelHeightPixels = 80,

                // Set the client logo image on the splash screen
                ClientLogoImage = Properties.Resources.torlador_logo_2024_300DPI,

                CompanyLogoImageWithLightDarkThemeSupport = new LightDarkThemeImage
                {
                    DefaultImage = Properties.Resources._4_circle_black_text,
                    DarkThemeImage = Properties.Resources._5_circle_white_text
                },

                // Customize the splash window, e.g., set the window padding
                ApplicationNameLabelPadding = new Padding(5, 5, 5, 5),
                CustomCornerRadius = 8
            };

            // Enable the splash window to be moved by clicking and dragging
            splashScreen.EnableDragFormOnMouseDown();

            // Show the splash screen
            splashScreenService.ShowSplashScreen(splashScreen);

            return splashScreenService;
        }

        private static FontFamily LoadCustomFont()
        {
            FontService fs = new FontService();

            var result = fs.LoadFont(Properties.Resources.SourceSans3_VariableFont_wght);

            return result;
        }

        /// <summary>
        /// Registers the protocol from BasicUrlHandlerOptions on every start; writing the setting
        /// needs administrator rights.
        /// </summary>
        private static void RegisterUrlHandlingProtocol(IConfiguration config, bool exitAfterFinished)
        {
            var registrationService = DIContainer.Get<UrlHandlingRegistrationService>();

            // Full path of the running executable, so that links start this same binary (under Mono
            // the process main module is the runtime, not this program).
            var appPath = Application.ExecutablePath;

            // Pokud chci registrovat jine povereni, protokol nez ten nakonfigurovany v appSetting protocolName, pak je nutne zmenit kod

            var protocolName = config.GetRequiredSection("BasicUrlHandlerOptions")
               .Get<global::UrlHandling.BasicDISetup.BasicUrlHandlerOptions>().UrlProtocolName;

            registrationService.Register(protocolName, appPath, "IXNEDEX Podepisovač");

            if (exitAfterFinished)
            {
               DevExpress.XtraEditors.XtraMessageBox.Show($"Otevírání odkazů pro aplikaci IXNEDEX Podepisovač zaregistrováno v systému.");

               // Ends the process here, so in this mode the main window is never shown.
               Environment.Exit(0);
            }

        }

        private static void ConfigureWinForms()
        {
            // Součást generátoru .net 6 pro WinForms aplikace
            ApplicationConfiguration.Initialize();
        }

        /// <summary>
        /// Must run before any DevExpress form is created, so every form gets these defaults and
        /// the Czech texts.
        /// </summary>
        private static void ApplyDevExpressWinFormsSettings()
        {
            // Zobrazování formulářů až po jejich inicializaci
            XtraForm.DefaultFormShowMode = DevExpress.XtraEditors.FormShowMode.AfterInitialization;

            WindowsFormsSettings.TrackWindowsAppMode = DevExpress.Utils.DefaultBoolean.True;

            XtraMessageBox.SmartTextWrap = true;

            GridLocalizer.Active = new CzechGridLocalizer();
            DevExpress.XtraEditors.Controls.Localizer.Active = new WinForms.Utils.CzechLocalizer();
        }
    }
}
