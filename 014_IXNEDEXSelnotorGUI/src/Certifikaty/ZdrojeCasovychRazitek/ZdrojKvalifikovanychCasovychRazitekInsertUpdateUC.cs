/*
 * Creates or edits a qualified timestamp source. Setting Zdroj fills the fields. Save validates
 * them, inserts a record when Zdroj is null or updates the existing one, then raises Saved and
 * closes the hosting window with OK.
 */
using System;
using System.Windows.Forms;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek
{
    /// <summary>
    /// Vložení (Zdroj = null) nebo úprava zdroje kvalifikovaných časových razítek.
    /// </summary>
    public partial class ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;
        private ZdrojKvalifikovanychCasovychRazitek zdroj;

        public ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC()
        {
            InitializeComponent();
            // In the designer the client is left null, so the DI container is not touched.
            if (designMode) return;
            client = DIContainer.Get<RestApiClient>();
        }

        public event EventHandler Saved;

        public ZdrojKvalifikovanychCasovychRazitek Zdroj
        {
            get => zdroj;
            set
            {
                zdroj = value;
                // Setting null clears all four fields and makes Save insert a new record.
                urlTextEdit.Text = value?.ZdrojCasovychRazitekUrl;
                pocetRazitekUrlTextEdit.Text = value?.PocetRazitekURL;
                loginTextEdit.Text = value?.Login;
                passwordTextEdit.Text = value?.Password;
            }
        }

        private async void saveButton_Click(object sender, EventArgs e)
        {
            // The address for the remaining-stamp count is optional and is not checked.
            if (string.IsNullOrWhiteSpace(urlTextEdit.Text) || string.IsNullOrWhiteSpace(loginTextEdit.Text) || string.IsNullOrWhiteSpace(passwordTextEdit.Text))
            {
                ShowInfo("Vyplňte adresu pro čerpání časových razítek, přihlašovací jméno a heslo.");
                return;
            }
            // Only absolute URLs pass; for example "tsa/api" has no scheme and fails.
            if (!Uri.TryCreate(urlTextEdit.Text.Trim(), UriKind.Absolute, out _))
            {
                ShowInfo("Adresa pro čerpání časových razítek není platná adresa URL.");
                return;
            }
            saveButton.Enabled = false;
            try
            {
                // An insert also records the logged-in user's ID and the local time it was added;
                // an update sends only the four edited fields.
                if (zdroj == null)
                    await client.InsertZdrojKvalifikovanychCasovychRazitekAsync(new ZdrojKvalifikovanychCasovychRazitekInsertDTO { UserID = DIContainer.Get<AuthState>().User.ID, ZdrojCasovychRazitekUrl = urlTextEdit.Text, PocetRazitekURL = pocetRazitekUrlTextEdit.Text, Login = loginTextEdit.Text, Password = passwordTextEdit.Text, PridanoDoSystemu = DateTime.Now });
                else
                    await client.UpdateZdrojKvalifikovanychCasovychRazitekAsync(zdroj.ID, new ZdrojKvalifikovanychCasovychRazitekUpdateDTO { ZdrojCasovychRazitekUrl = urlTextEdit.Text, PocetRazitekURL = pocetRazitekUrlTextEdit.Text, Login = loginTextEdit.Text, Password = passwordTextEdit.Text });
            }
            finally
            {
                saveButton.Enabled = true;
            }
            // If the request throws, the finally only re-enables the button and the exception
            // leaves the method, so Saved and the close happen only after a successful save.
            Saved?.Invoke(this, EventArgs.Empty);
            if (ParentForm is BasicContainerWindow window)
            {
                window.DialogResult = DialogResult.OK;
                window.Close();
            }
        }
    }
}
