/*
 * Drives signing of selected records from a WinForms screen: it downloads each record's PDF, lets
 * the user pick a certificate, signs every PDF locally and uploads the signed copies one at a
 * time. TrySignRecods chains the public steps in that order, and each step reports a stop by
 * returning null or a short count after showing its own message. The download step runs server
 * permission checks and a ČKAIT scope check. It stores a per-record flag that travels unchanged
 * through signing and is uploaded inverted as a scope-violation marker. Two events tell the host
 * to disable a button while a step runs and re-enable it in that step's finally block.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.API.Models;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.GUI.Certifikaty;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using IXNEDEX.Podepisovac.GUI.UIServices;
using DevExpress.XtraEditors;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using WinForms.ProgressLoadingPanel;
using WinForms.Utils;
using DevExpress.XtraSplashScreen;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Podepisovac.GUI.UIServices.Models;
using System.Windows.Forms;
using IXNEDEX.Selnotor.RestApi.Models;
using LoadingPanel;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;

namespace IXNEDEX.Podepisovac.GUI.Zaznamy.UIServices
{
    public class PodepisovaniZaznamuUIService
    {
        /// <summary>
        /// Supplies the logged-in state, the current user's ID and the global rights that decide
        /// which permission checks run.
        /// </summary>
        private readonly IXNEDEX.Selnotor.Client.Auth.AuthState authState;
        private readonly IXNEDEX.Selnotor.RestApi.Client.RestApiClient client;
        /// <summary>
        /// Performs the actual visual PDF signature, one document per call.
        /// </summary>
        private readonly IXNEDEX.Podepisovac.GUI.UIServices.IxnedexPdfSigner ixnedexPdfSigner;
        private readonly IXNEDEX.Selnotor.Authorization.Helpers.Global.GlobalAuthorizationService globalAuthorizationService;

        public PodepisovaniZaznamuUIService(
            IXNEDEX.Selnotor.Client.Auth.AuthState authState,
            IXNEDEX.Podepisovac.GUI.UIServices.IxnedexPdfSigner ixnedexPdfSigner,
            IXNEDEX.Selnotor.RestApi.Client.RestApiClient client,
            IXNEDEX.Selnotor.Authorization.Helpers.Global.GlobalAuthorizationService globalAuthorizationService)
        {
            this.authState = authState;
            this.ixnedexPdfSigner = ixnedexPdfSigner;
            this.client = client;
            this.globalAuthorizationService = globalAuthorizationService;
        }

        /// <summary>
        /// Raised with false when the download step starts and with true when it ends, including on
        /// early return or exception.
        /// </summary>
        public event EventHandler<bool> DownloadButtonEnabledToBeChanged;
        /// <summary>
        /// Raised with false when upload starts and with true when it ends, whatever the outcome.
        /// </summary>
        public event EventHandler<bool> UploadButtonEnabledToBeChanged;

        /// <summary>
        /// Returns true only when every selected record was downloaded, signed and uploaded. Every
        /// earlier exit returns false after the called step, or this method, has shown a message.
        /// </summary>
        public async Task<bool> TrySignRecods(List<int> IDs, Control showLoadingOn, Form parentWindow)
        {
            if (IDs.Count == 0)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo("Vyberte záznamy k podpisu");
                return false;
            }

            // A null result means the user is not logged in, lacks a permission or declined the
            // ČKAIT warning; the message was already shown.
            var pdfs = await TryDownloadPdfsToBeSigned(IDs, showLoadingOn);
            if (pdfs == null)
            {
                return false;
            }
            // Certificate selection happens after download, so a cancelled selection discards the
            // downloaded PDFs without uploading anything.
            var cert = SelectCertificate(parentWindow);
            if (cert == null)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo($"Nebyl vybrán žádný certifikát k podpisu.{Environment.NewLine}Žádné podepsané PDF nebylo nahráno do systému.");
                return false;
            }
            byte[] signatureImage = null;
            // The image is fetched only when the certificate reports one. Otherwise signatureImage
            // stays null and is passed on as null.
            if (cert.HasSignatureImage == true)
            {
                try
                {
                    showLoadingOn.ShowLoading("Načítání obrázku certifikátu");
                    signatureImage = await client.GetCertifikatObrazekPodpisuAsync(cert.ID);
                }
                finally
                {
                    showLoadingOn.HideLoading();
                }
            }
            // Null means signing stopped partway; the signer shows no partial results, and nothing
            // is uploaded.
            var signedPdfs = await SignPdfs(pdfs, cert, signatureImage, parentWindow);
            if (signedPdfs == null)
            {
                return false;
            }

            var totalUploadedCount = await TryUploadSignedPdfs(signedPdfs, cert.ID, showLoadingOn);
            // Upload stops at the first failing request and shows its error, so a count below the
            // total is reported as, for example, 3 of 5 uploaded.
            if (totalUploadedCount != signedPdfs.Count)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo($"{totalUploadedCount} z {signedPdfs.Count} podepsaných PDF záznamů odesláno do systému.");
                return false;
            }
            XtraUserControlWithDesignModeFlag.ShowSuccess($"Všech {totalUploadedCount} podepsaných PDF záznamů odesláno do systému.");
            return true;
        }

        /// <summary>
        /// Returns a map from record ID to PDF bytes plus a flag, or null when the user must stop.
        /// The flag is false when the record lies outside the user's ČKAIT authorization but the
        /// user chose to continue. An ID listed twice in selectedZaznamyIDs makes Dictionary.Add
        /// throw.
        /// </summary>
        public async Task<Dictionary<int, (byte[] pdfData, bool opravnenPodepsat)>?> TryDownloadPdfsToBeSigned(List<int> selectedZaznamyIDs, Control showLoadingOn)
        {
            if (authState.IsLoggedIn == false)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo($"Pro stažení PDF záznamů je nutné se přihlásit.");
                return null;
            }
            var pdfsByID = new Dictionary<int, (byte[], bool)>();

            try
            {
                DownloadButtonEnabledToBeChanged?.Invoke(this, false);
                showLoadingOn.ShowLoading("probíhá kontrola oprávnění/autorizace...");


                // Stays empty when the user holds the global manual-signing right. In that case
                // the ČKAIT check below is skipped too, because it looks for a type in this list.
                List<TypOpravneniSimple> vyzadovaneTypyOpravneniCelkem = new List<TypOpravneniSimple>();

                // Users without the manual-signing right must have, for each record, the
                // permission types the server says their role requires.
                if (this.globalAuthorizationService.HasRight(this.authState.AuthorizationInfo.Global, GlobalUserRightEnum.RUCNI_PODPIS_ZAZNAMU) == false)
                {
                    //kontrola oprávnění
                    var kontrolaOpravneni = await client.GetVyzadovaneTypyOpravneniKPodpisuZaznamuAsync(selectedZaznamyIDs);
                    // Required types are merged across all records without duplicates. The merged
                    // list only feeds the ČKAIT test below.
                    vyzadovaneTypyOpravneniCelkem = kontrolaOpravneni
                        .SelectMany(k => k.VyzadovanaOpravneni)
                        .Distinct()
                        .ToList();

                    var chybejiciOpravneni = kontrolaOpravneni.Where(item => !item.OpravnenPodepsat).ToList();
                    // A single record lacking permissions aborts the whole batch, so no record is
                    // signed.
                    if (chybejiciOpravneni.Any())
                    {
                        // Uses the singular wording for one record; otherwise IDs are
                        // comma-joined, e.g. "záznamy ID 4, 9".
                        string chybejiciZaznamy = chybejiciOpravneni.Count == 1 ? $"záznam ID {chybejiciOpravneni[0].ZaznamID}" : $"záznamy ID {String.Join(", ", chybejiciOpravneni.Select(item => item.ZaznamID))}";
                        string msg = $"Nejste autorizováni podepsat {chybejiciZaznamy}, {Environment.NewLine}protože vzhledem k vaší roli na daném SO je vyžadováno {Environment.NewLine}příslušné oprávnění nebo autorizace a v systému není zadáno.{Environment.NewLine}{Environment.NewLine}Zadejte si, prosím, do systému svá oprávnění/autorizace v obrazovce Oprávnění/autorizace (hlavní menu aplikace).{Environment.NewLine}{Environment.NewLine}";

                        string msg2 = "Chybějící autorizace/oprávnění jsou: " + Environment.NewLine;

                        foreach (KontrolaOpravneniProPodpisZaznamuResult kontrola in chybejiciOpravneni)
                        {
                            msg2 += Environment.NewLine;
                            string roleStr = string.Join(", ", kontrola.Role.Select(r => r.Nazev));
                            msg2 += $"Pro záznam {kontrola.ZaznamID} na SO {kontrola.StavebniObjekt.Nazev} (role {roleStr}):" + Environment.NewLine + Environment.NewLine;
                            // Joining with newline plus "-" puts a dash before every missing type
                            // except the first, which follows the blank line above.
                            msg2 += string.Join(Environment.NewLine + "-", kontrola.ChybejiciTypyOpravneni.Select(o => o.Nazev));
                            msg2 += Environment.NewLine;
                        }
                        msg += msg2;

                        XtraUserControlWithDesignModeFlag.ShowError(msg);
                        XtraUserControlWithDesignModeFlag.ShowInfo("Žádné záznamy nebyly podepsány.");
                        return null;
                    }
                }

                showLoadingOn.HideLoading();
                showLoadingOn.ShowLoading("kontrola oborů autorizace ČKAIT");

                bool ckaitAuthorizedToAll = vyzadovaneTypyOpravneniCelkem.Find(typOpravneni => typOpravneni.ID == 1) != null; // ID = 1 je "Autorizovaný inženýr z oboru ČKAIT"
                bool overrideAuthorizationRestrictions = this.globalAuthorizationService.HasRight(this.authState.AuthorizationInfo.Global, GlobalUserRightEnum.RUCNI_PODPIS_ZAZNAMU_ZA_A_NAD_ZAOKROUHLENI_AUTORIZACE);

                // Every record starts as allowed. Only the ČKAIT check below can set a record to
                // false.
                Dictionary<int, bool> opravnenPodepsatPodleOboruAutorizaceCkait = new();
                foreach (int id in selectedZaznamyIDs)
                {
                    opravnenPodepsatPodleOboruAutorizaceCkait.Add(id, true);
                }

                // The scope check runs when a ČKAIT engineer type is required and the user lacks
                // the right that overrides authorization rounding.
                if (ckaitAuthorizedToAll && !overrideAuthorizationRestrictions)
                {
                    var autorizaceCkait = await client.GetAutorizaceCkaitAsync();

                    if (autorizaceCkait == null)
                    {
                        // Requiring ČKAIT-based rights without a ČKAIT authorization on the server
                        // is treated as inconsistent. The exception leaves this method after the
                        // finally block restores the UI.
                        throw new InvalidOperationException("Probíhá kontrola oborů autorizace ČKAIT, ale uživatel nemá autorizaci ČKAIT!");
                    }

                    var kontrolaOboruAutorizaceCkait = await client.GetPravoPodepsatZaznamyPodleOboruAutorizaceCkaitAsync(selectedZaznamyIDs);
                    foreach (var vysledekKontroly in kontrolaOboruAutorizaceCkait)
                    {
                        // Stores the inverse of the violation flag. TryUploadSignedPdfs inverts it
                        // back when it sends PoruseniOboruAutorizaceCkait.
                        opravnenPodepsatPodleOboruAutorizaceCkait[vysledekKontroly.ZaznamID] = !vysledekKontroly.PoruseniOboruAutorizaceCkait;
                    }

                    var chybejiciAutorizaceCkait = kontrolaOboruAutorizaceCkait.Where(result => result.PoruseniOboruAutorizaceCkait).ToList();
                    if (chybejiciAutorizaceCkait.Count > 0)
                    {
                        // Any answer other than No, including closing the box, continues with all
                        // records, including those outside the authorization scope.
                        bool pokracovatZPouzeCastecnychOprav = DevExpress.XtraEditors.XtraMessageBox.Show(
                            $"Chystáte se podepsat {chybejiciAutorizaceCkait.Count} záznamů " +
                            "mimo rozsah Vaší autorizace ČKAIT." + Environment.NewLine +
                            "Skutečně si přejete podepsat všechny zvolené záznamy?" + Environment.NewLine +
                            Environment.NewLine +
                            KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult.GetString(chybejiciAutorizaceCkait),
                            "Pozor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.No;

                        if (pokracovatZPouzeCastecnychOprav == false)
                        {
                            XtraUserControlWithDesignModeFlag.ShowInfo("Žádné záznamy nebyly podepsány.");
                            return null;
                        }
                    }
                }
                showLoadingOn.HideLoading();

                //stahování PDF se zpměrem a stejuým progress barem jako u generování - to mi přijde top.         
                var stepsInfo = new ProgressPanelStepsInfo("Načítání PDF záznamů", 0, selectedZaznamyIDs.Count, "z");
                var progressPanel = ProgressLoadingPanelProvider.ShowLoading(showLoadingOn, stepsInfo, false);

                foreach (var ID in selectedZaznamyIDs)
                {
                    progressPanel.IncrementProgress();
                    var pdf = await client.GetZaznamPdfAsync(ID);
                    // The indexer lookup relies on the dictionary having been filled from the same
                    // ID list above.
                    pdfsByID.Add(ID, (pdfData: pdf, opravnenPodepsat: opravnenPodepsatPodleOboruAutorizaceCkait[ID]));
                }

            }
            finally
            {
                // Runs on every exit path, including the early null returns inside the try block,
                // so the loading panel is hidden and the download button is re-enabled.
                showLoadingOn.HideLoading();
                //potřeba v případě přerušení zobrazení progress baru bez ukončení normální cestou - bug v Devexpress
                ProgressLoadingPanelProvider.HideLoading(showLoadingOn);
                DownloadButtonEnabledToBeChanged?.Invoke(this, true);
            }
            return pdfsByID;
        }

        /// <summary>
        /// Shows a modal certificate browser as wide as the screen that holds context, and returns
        /// its Result once the dialog closes. TrySignRecods treats null as no certificate chosen.
        /// </summary>
        public Certifikat? SelectCertificate(Control context)
        {

            var ucCertifikaty = new CertifikatyUC() { Mode = UserControlMode.Browse };
            ucCertifikaty.UseSelectCertificateUIMode();
            // When reloading leaves exactly one certificate, the window may close by itself with
            // that one selected.
            ucCertifikaty.AutoCloseWindowAfterReloadIfSingleItem = true;
            var windowWidth = Screen.FromControl(context).Bounds.Width;
            var window = new BasicContainerWindow() { Width = windowWidth, Content = ucCertifikaty, TitleText = $"Vyberte certifikát" };
            window.ShowDialog();
            return ucCertifikaty.Result;
        }

        /// <summary>
        /// Signs the PDFs in dictionary order and keeps each record's flag. Returns null as soon as
        /// one signature fails, so callers get either all records signed or nothing.
        /// </summary>
        public async Task<Dictionary<int, (SignedPdfModel signedPdf, bool opravnenPodepsat)>?> SignPdfs(Dictionary<int, (byte[] pdfData, bool opravnenPodepsat)> pdfs, Certifikat selectedCertificate, byte[] signatureImage, Form parentWindow)
        {
            // Closes the wait form before showing an error. It is given to the signer for its own
            // errors and is also used here when signing stops.
            Action<string> showErrorAndHideWaitForm = (string text) =>
            {
                SplashScreenManager.CloseForm(false);
                XtraUserControlWithDesignModeFlag.ShowError(text);
            };
            Dictionary<int, (SignedPdfModel signedPdf, bool opravnenPodepsat)> signedPdfs = new Dictionary<int, (SignedPdfModel signedPdf, bool opravnenPodepsat)>();

            try
            {
                var description = $"Prosím, čekejte";
                int totalCount = pdfs.Count;
                int currentIndex = 0;
                // The caption keeps the "1 z N" text from creation. Only the description below is
                // updated per document, e.g. "2 z 3" and then "3 z 3" for three PDFs.
                var caption = $"Podepisování PDF ({currentIndex + 1} z {totalCount})";

                SplashScreenManager.ShowDefaultWaitForm(parentWindow, true, true, description, caption);
                foreach (var kvp in pdfs)
                {
                    SplashScreenManager.Default.SetWaitFormDescription($"Podepisování PDF ({currentIndex + 1} z {totalCount})");

                    int ID = kvp.Key;
                    var pdf = kvp.Value.pdfData;
                    var signedPdf = await ixnedexPdfSigner.TrySignWithVisualSignature(pdf, selectedCertificate, signatureImage, showErrorAndHideWaitForm);
                    // The signer reports failure as null and may already have shown a specific
                    // error through the callback, before this general message.
                    if (signedPdf == null)
                    {
                        showErrorAndHideWaitForm($"Podepisování PDF záznamů bylo přerušeno. Žádné podepsané PDF nebylo nahráno do systému.");
                        return null;
                    }
                    signedPdfs.Add(ID, (signedPdf, opravnenPodepsat: kvp.Value.opravnenPodepsat));
                    currentIndex++;
                }
            }
            finally
            {
                // The wait form is also closed here on success and on exceptions thrown by the
                // signer.
                SplashScreenManager.CloseForm(false);
            }
            return signedPdfs;
        }

        /// <summary>
        /// Uploads one signed PDF per request and returns how many succeeded before the first
        /// failure. For example, with five PDFs and the fourth request throwing, it shows the error
        /// and returns 3.
        /// </summary>
        public async Task<int> TryUploadSignedPdfs(Dictionary<int, (SignedPdfModel signedPdf, bool opravnenPodepsat)> signedPdfs, int signingCertificateID, Control showLoadingOn)
        {
            // The user ID is read before the try block, so a missing User fails outside the catch.
            var idUser = authState.User.ID;
            int totalUploadedCount = 0;
            try
            {
                UploadButtonEnabledToBeChanged?.Invoke(this, false);
                var stepsInfo = new ProgressPanelStepsInfo("Nahrávání podepsaných PDF záznamů", 0, signedPdfs.Count, "z");
                var progressPanel = ProgressLoadingPanelProvider.ShowLoading(showLoadingOn, stepsInfo, false);

                //nahrávám po jednom pdf - víc robustním způsobem a můžu snadno zobrazovat progress bar
                foreach (var data in signedPdfs)
                {
                    progressPanel.IncrementProgress();

                    int zaznamID = data.Key;
                    var signedPdf = data.Value.signedPdf;
                    // The signing date comes from the signed document itself. The violation marker
                    // is the inverse of the flag set during the ČKAIT check.
                    var insertDTO = new ZaznamPodepsaniZaznamuRestApiInsertDTO()
                    {
                        ZaznamID = zaznamID,
                        Data = signedPdf.Data,
                        DatumPodpisu = signedPdf.LastSignatureDate,
                        CertifikatID = signingCertificateID,
                        PoruseniOboruAutorizaceCkait = !data.Value.opravnenPodepsat
                    };
                    await client.UploadSignedZaznamPdfAsync(insertDTO);
                    // Counted only after the request returns, so a failing upload is not included.
                    totalUploadedCount++;
                }
                return totalUploadedCount;
            }
            catch (Exception ex)
            {
                // Any exception, not just a failed request, ends the loop. Records already
                // uploaded stay uploaded.
                XtraUserControlWithDesignModeFlag.ShowError(ex.Message);
                return totalUploadedCount;
            }
            finally
            {
                // Hides the progress panel and re-enables the upload button on both the success
                // path and the error path.
                ProgressLoadingPanelProvider.HideLoading(showLoadingOn);
                UploadButtonEnabledToBeChanged?.Invoke(this, true);
            }
        }
    }
}
