/*
 * Dispatches actions arriving as parsed URLs from the web application to the main window.
 * HandleUrlAction looks the action name up in a static table of required query parameters. It
 * stops with a message box if the action is unknown or a parameter is missing, and only then calls
 * the matching instance handler. Each handler checks that someone is logged in and that the
 * logged-in user's ID equals the userid parameter before opening the requested record.
 */
using DevExpress.XtraEditors;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.Client.Auth;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Authentication.Client.API;
using UrlParsing;

namespace IXNEDEX.Podepisovac.Launcher.UrlHandling;

public class IxnedexPodepisovacUrlHandlingService
{
    private const string PodepsatZaznamActionName = "podepsat-zaznam";
    private const string PodepsatZaznamActionZaznamIDQueryParameterName = "id";
    private const string PodepsatZaznamActionUserIDQueryParameterName = "userid";
    
    private const string PracovniciAMechanizaceActionName = "pracovnici-a-mechanizace";
    private const string PracovniciAMechanizaceActionZaznamIDQueryParameterName = "zaznamid";
    private const string PracovniciAMechanizaceActionUserIDQueryParameterName = "userid";

    /// <summary>
    /// This table and actionHandlers are keyed by the same action names, compared case-sensitively.
    /// An action missing from this table is rejected as unknown; one present here but missing from
    /// actionHandlers throws KeyNotFoundException at dispatch.
    /// </summary>
    private static readonly Dictionary<string, List<string>> actionsAndQueryParameters = new()
    {
        {PodepsatZaznamActionName, [PodepsatZaznamActionZaznamIDQueryParameterName, PodepsatZaznamActionUserIDQueryParameterName]},
        {PracovniciAMechanizaceActionName, [PracovniciAMechanizaceActionZaznamIDQueryParameterName, PracovniciAMechanizaceActionUserIDQueryParameterName]},
    };

    private readonly Dictionary<string, Func<UrlActionModel, Task>> actionHandlers;

    private readonly AuthState authState;

    private readonly MainWindow mainWindow;

    public IxnedexPodepisovacUrlHandlingService(AuthState authState, MainWindow mainWindow)
    {
        this.authState = authState;
        this.mainWindow = mainWindow;
        
        // Built in the constructor rather than statically because the handlers are instance
        // methods that use authState and mainWindow.
        actionHandlers = new()
        {
            {PodepsatZaznamActionName, HandlePodepsatZaznamAction},
            {PracovniciAMechanizaceActionName, HandlePracovniciAMechanizaceAction},
        };
    }

    private async Task HandlePodepsatZaznamAction(UrlActionModel url)
    {
        // The userid is parsed before the login check, so a non-numeric userid throws
        // FormatException even when nobody is logged in. The other handler checks login first.
        int userIDFromWebUI = int.Parse(url.QueryParameters[PodepsatZaznamActionUserIDQueryParameterName]);

        if (!authState.IsLoggedIn)
        {
            XtraMessageBox.Show("Pro podepsání záznamů je potřeba se přihlásit", "Upozornění");
            return;
        }
        
        // Users are compared by ID only. For example, logged-in ID 12 with userid=15 shows the
        // mismatch message and opens nothing.
        if (authState.User.ID != userIDFromWebUI)
        {
            XtraMessageBox.Show($"Aktuálně přihlášený uživatel (ID {authState.User.ID}, email: {authState.User.Email}) {Environment.NewLine}" +
                                $"se neshoduje s uživatelem ve webové aplikaci (ID {userIDFromWebUI}). {Environment.NewLine}" +
                                $"Ke správné funkčnosti je nutné být přihlášen stejným účtem (stejný email).","Chyba");
            return;
        }
        
        int zaznamID = int.Parse(url.QueryParameters[PodepsatZaznamActionZaznamIDQueryParameterName]);
        await mainWindow.TryDownloadPdfForIDAndShowWindow(zaznamID);
    }

    private async Task HandlePracovniciAMechanizaceAction(UrlActionModel url)
    {
        if (!authState.IsLoggedIn)
        {
            XtraMessageBox.Show("Pro generování textu pracovníků a mechanizace je potřeba se přihlásit", "Upozornění");
            return;
        }
        
        int userIDFromWebUI = int.Parse(url.QueryParameters[PracovniciAMechanizaceActionUserIDQueryParameterName]);

        if (authState.User.ID != userIDFromWebUI)
        {
            XtraMessageBox.Show($"Aktuálně přihlášený uživatel (ID {authState.User.ID}) {Environment.NewLine}" +
                                $"se neshoduje s uživatelem ve webové aplikaci (ID {userIDFromWebUI}). {Environment.NewLine}" +
                                $"Ke správné funkčnosti je nutné být přihlášen stejným účtem.","Chyba");
            return;
        }
        
        
        int zaznamID = int.Parse(url.QueryParameters[PracovniciAMechanizaceActionZaznamIDQueryParameterName]);
        await mainWindow.OpenPracovniciMechanizaceWindow(zaznamID);
    }

    /// <summary>
    /// Example: for action podepsat-zaznam with only id=7 in the query, the loop finds userid
    /// missing and shows an error without calling the handler.
    /// </summary>
    public async Task HandleUrlAction(UrlActionModel url, MainWindow window)
    {
        string actionName = url.Action;

        if (!actionsAndQueryParameters.ContainsKey(actionName))
        {
            XtraMessageBox.Show($"Unknown action '{actionName}' in URL {url}");
            return;
        }

        List<string> requiredQueryParameters = actionsAndQueryParameters[actionName];
        foreach (string requiredQueryParameter in requiredQueryParameters)
        {
            if (!url.QueryParameters.ContainsKey(requiredQueryParameter))
            {
                XtraMessageBox.Show($"Required query parameter '{requiredQueryParameter}' for action '{url.Action}' not found in URL {url}", "Chyba");
                return;
            }
        }

        // This is reached only when the action is in the parameter table and every required
        // parameter is present. The handlers still parse the values, which may not be numbers.
        await actionHandlers[actionName](url);
    }
}
