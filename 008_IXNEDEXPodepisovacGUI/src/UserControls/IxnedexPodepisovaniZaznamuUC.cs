/*
 * Lets a user enter a numeric record ID, download that record's PDF through
 * PodepisovaniZaznamuUIService, sign it with a chosen certificate and, depending on the split
 * button's mode, upload the signed PDF. The state lives in _pdf and _signedPdf. Setting Pdf locks
 * the ID box and enables open, sign and reset; clearing it reverses all of that. A one-second
 * WinForms timer polls the clipboard and fills the empty ID box when a numeric ID appears there.
 * ResetForm runs on Load and on logout to bring the control back to its empty state.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DIHelpers;
using IXNEDEX.Podepisovac.GUI.Models;
using IXNEDEX.Podepisovac.GUI.UIServices.Models;
using IXNEDEX.Podepisovac.GUI.Zaznamy.UIServices;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using WinForms.FileHelpers;
using LoadingPanel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Core.Models;
using WinForms.Utils;
using DevExpress.XtraGrid.Views.Grid;
using IXNEDEX.Podepisovac.GUI.Properties;

namespace IXNEDEX.Podepisovac.GUI.UserControls
{
    public partial class IxnedexPodepisovaniZaznamuUC : XtraUserControlWithDesignModeFlag
    {
        private const string CompanyPrefix = "RALLALIX";
        /// <summary>
        /// Written only through SetCurrentPdf, so the buttons and the ID box lock always follow
        /// whether a PDF is loaded.
        /// </summary>
        private PdfWithID? _pdf;
        private byte[]? _signedPdf;

        private readonly AuthState authState;
        private readonly PodepisovaniZaznamuUIService podepisovaniZaznamuUIService;
        private readonly RestApiClient client;

        private const string SignCaption = "Podepsat";
        private const string SignAndUploadCaption = "Podepsat a odeslat";

        /// <summary>
        /// The setter throws while the box is disabled, which is the case whenever a PDF is loaded,
        /// so callers must make the box editable before they clear or replace the text.
        /// </summary>
        public string IDText
        {
            get => documentIDTextBox.Text;
            set
            {
                if (!IDTextBoxEditable)
                {
                    throw new InvalidOperationException("Changing document ID text input field value is not permitted in current state of the UI.");
                }
                documentIDTextBox.Text = value;
            }
        }

        /// <summary>
        /// Editability is the text box's Enabled flag. Both the IDText setter and the clipboard
        /// timer check it before writing.
        /// </summary>
        public bool IDTextBoxEditable
        {
            get => documentIDTextBox.Enabled;
            set { documentIDTextBox.Enabled = value; }
        }

        private int? TryGetDocumentIDFromUI()
        {
            return TryParseDocumentID(IDText);
        }

        /// <summary>
        /// Trims the text, requires 1 to 10 characters that are all digits, then int.TryParse. For
        /// example " 00123 " gives 123, while "9999999999" passes the format check but overflows
        /// int, so the result is null.
        /// </summary>
        private int? TryParseDocumentID(string text)
        {
            var trimmedID = text.Trim();
            if (!IsValidDocumentIDFormat(trimmedID)) return null;
            if (!int.TryParse(trimmedID, out var ID)) return null;
            return ID;
        }

        private bool IsValidDocumentIDFormat(string maybeID)
        {
            if (string.IsNullOrWhiteSpace(maybeID)) return false;
            return maybeID.All(c => char.IsDigit(c)) && maybeID.Length <= 10;
        }

        /// <summary>
        /// Keeps Načíst enabled only while the box holds a parsable ID.
        /// </summary>
        private void documentIDTextBox_TextChanged(object sender, EventArgs e)
        {
            var ID = TryGetDocumentIDFromUI();
            DownloadButtonEnabled = ID.HasValue;
        }

        public bool DownloadButtonEnabled
        {
            get => downloadPdfButton.Enabled;
            set { downloadPdfButton.Enabled = value; }
        }

        public PdfWithID? Pdf
        {
            get => _pdf;
            set
            {
                SetCurrentPdf(value);
            }
        }

        /// <summary>
        /// Null goes to UnsetDocument. Otherwise the ID text must be non-empty, or this throws
        /// before any state changes. The PDF is then stored, open, sign and reset are enabled, and
        /// the ID box is locked.
        /// </summary>
        private void SetCurrentPdf(PdfWithID? data)
        {
            if (data is null)
            {
                UnsetDocument();
                return;
            }

            if (string.IsNullOrEmpty(IDText)) throw new InvalidOperationException();

            _pdf = data;

            openPdfButton.Enabled = true;
            EnableSignAndSubmitButton();
            resetButton.Enabled = true;

            IDTextBoxEditable = false;
        }

        /// <summary>
        /// Leaves the download button alone, because its state is driven by TextChanged, the
        /// service event and the download UI methods.
        /// </summary>
        private void UnsetDocument()
        {
            _pdf = null;
            openPdfButton.Enabled = false;
            DisableSignAndSubmitButton();
            resetButton.Enabled = false;
            IDTextBoxEditable = true;
        }

        public byte[]? SignedPdf
        {
            get => _signedPdf;
            set
            {
                _signedPdf = value;

                // The open-signed button is enabled exactly when signed bytes are present.
                openSignedDocumentButton.Enabled = value is not null;
            }
        }
        /// <summary>
        /// A record ID copied to the clipboard (e.g. by the web's copy button) is put into the empty ID box.
        /// </summary>
        public bool ReactToClipboardChanges { get; set; } = true;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so the clipboard calls in the handler run
        /// on the control's thread.
        /// </summary>
        private readonly System.Windows.Forms.Timer clipboardTimer = new() { Interval = 1000 };
        /// <summary>
        /// Remembers the last clipboard text seen, so the same content is acted on only once. After
        /// a reset, copying the same ID again does not refill the box until the clipboard text
        /// changes.
        /// </summary>
        private string? lastClipboardText;

        private void clipboardTimer_Tick(object sender, EventArgs e)
        {
            // Does nothing while a PDF is loaded, because the box is locked then and IDText would
            // throw.
            if (!ReactToClipboardChanges || !IDTextBoxEditable || !Clipboard.ContainsText()) return;
            var text = Clipboard.GetText();
            if (text == lastClipboardText) return;
            lastClipboardText = text;
            var ID = TryParseDocumentID(text);
            // Writes the parsed number, not the raw clipboard text, so " 0042" becomes "42".
            if (ID.HasValue) SetDocumentIDInputText(ID.Value);
        }
        public bool FocusDownloadButtonOnIDCopied { get; set; } = true;
        public bool BringWindowToFrontOnIDCopied { get; set; } = true;
        public bool RequireValidCertificateForSigning { get; set; } = true;

        /// <summary>
        /// Dependencies come from DIContainer. Event subscriptions and the clipboard timer are
        /// skipped in design mode.
        /// </summary>
        public IxnedexPodepisovaniZaznamuUC()
        {
            InitializeComponent();

            InitializeDropDownButtons();

            authState = DIContainer.Get<AuthState>();
            client = DIContainer.Get<RestApiClient>();
            podepisovaniZaznamuUIService = DIContainer.Get<PodepisovaniZaznamuUIService>();

            if (!designMode)
            {
                // The service can toggle the download button and the upload menu item
                // independently of this control's own state changes.
                podepisovaniZaznamuUIService.DownloadButtonEnabledToBeChanged += (s, e) => { downloadPdfButton.Enabled = e; };
                podepisovaniZaznamuUIService.UploadButtonEnabledToBeChanged += (s, e) => { signAndUploadBarButton.Enabled = e; };
                clipboardTimer.Tick += clipboardTimer_Tick;
                clipboardTimer.Start();
            }

            RequireValidCertificateForSigning = true;
        }

        /// <summary>
        /// Starts from a clean state. On logout the form returns to its empty state so no PDF from
        /// the previous session remains.
        /// </summary>
        private void IxnedexDocumentSigningUC_Load(object sender, EventArgs e)
        {
            ResetForm();
            
            if (!designMode)
            {
                authState.LoggedOut += (s, c) =>
                {
                    ResetForm();
                };
            }
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        /// <summary>
        /// Order matters: the box is made editable first, because the IDText setter throws
        /// otherwise. Pdf = null then runs UnsetDocument, and SignedPdf = null disables the
        /// open-signed button.
        /// </summary>
        public void ResetForm()
        {
            IDTextBoxEditable = true;
            IDText = null;
            Pdf = null;
            SignedPdf = null;

            ResetFormUI();
        }

        private void ResetFormUI()
        {
            downloadPdfButton.Enabled = false;
            documentIDTextBox.Focus();
        }

        #region Public controls

        public event EventHandler BringWindowToFrontRequested;

        #endregion

        /// <summary>
        /// Throws through IDText if a PDF is loaded. BringWindowToFrontRequested lets the hosting
        /// window raise itself.
        /// </summary>
        public void SetDocumentIDInputText(int documentID)
        {
            IDText = documentID.ToString();

            if (BringWindowToFrontOnIDCopied)
            {
                BringWindowToFrontRequested?.Invoke(this, EventArgs.Empty);
            }
            if (FocusDownloadButtonOnIDCopied)
            {
                FocusDownloadButton();
            }
        }

        private void FocusDownloadButton()
        {
            downloadPdfButton.Focus();
        }

        private void UnfocusDownloadButton()
        {
            tableLayoutPanel.Focus();
        }

        private async void downloadPdfButton_Click(object sender, EventArgs e)
        {
            await TryDownloadPdf();
        }

        /// <summary>
        /// Throws on an empty ID. Both the original and the signed PDF are cleared before
        /// downloading, so a failed download leaves nothing from the previous record.
        /// </summary>
        public async Task TryDownloadPdf()
        {
            if (string.IsNullOrEmpty(IDText)) throw new InvalidOperationException();

            if (!int.TryParse(IDText, out int ID))
            {
                ShowError("ID záznamu musí být číslo");
                return;
            }

            Pdf = null;
            SignedPdf = null;

            await DownloadPdfAndPrepareForSigning(ID);
        }

        /// <summary>
        /// Shows the loading overlay for the duration of the download. The finally block hides it
        /// and re-enables Načíst even when the service throws. A null result means the download
        /// failed, so the form stays unloaded.
        /// </summary>
        private async Task DownloadPdfAndPrepareForSigning(int ID)
        {
            SetDownloadingUI();
       
            try
            {
                var IDs = new List<int> { ID };
                var downloadedPdfs = await podepisovaniZaznamuUIService.TryDownloadPdfsToBeSigned(IDs, this);

                if (downloadedPdfs == null) { return; }

                // Only the first dictionary entry is used, since exactly one ID was requested.
                // Item1 is the PDF bytes and Item2 the flag copied into
                // PoruseniOboruAutorizaceCkait.
                var pdf = new PdfWithID() { ID = downloadedPdfs.First().Key, Data = downloadedPdfs.First().Value.Item1, PoruseniOboruAutorizaceCkait = downloadedPdfs.First().Value.Item2 };
                Pdf = pdf;

                EnableSignAndSubmitButton();
                signAndSubmitDropDownButton.Focus();
            }
            finally
            {
                UnsetDownloadingUI();
            }
        }
     
        private void SetDownloadingUI()
        {
            downloadPdfButton.Enabled = false;
            this.ShowLoading("stahování PDF záznamu...");
        }

        private void UnsetDownloadingUI()
        {
            this.HideLoading();
            downloadPdfButton.Enabled = true;
        }

        #region Signing

        /// <summary>
        /// The captions come from the same constants that signButton_Click switches on, so the menu
        /// items and the mode check stay consistent. The menu items also take the main button's
        /// color, font size and image.
        /// </summary>
        private void InitializeDropDownButtons()
        {
            signBarButton.Caption = SignCaption;
            signAndUploadBarButton.Caption = SignAndUploadCaption;

            CopyButtonStyle(signAndSubmitDropDownButton, signBarButton);
            CopyButtonStyle(signAndSubmitDropDownButton, signAndUploadBarButton);
        }

        private void CopyButtonStyle(DropDownButton source, BarButtonItem target)
        {
            target.ItemAppearance.Normal.ForeColor = source.Appearance.ForeColor;
            target.ItemAppearance.Normal.FontSizeDelta = source.Appearance.FontSizeDelta;
            target.ImageOptions.Image = source.ImageOptions.Image;
        }

        /// <summary>
        /// Requires a loaded PDF. Cancelling certificate selection does nothing. The signature
        /// image is fetched before the try block, so a failure there leaves the sign button
        /// enabled.
        /// </summary>
        private async void signButton_Click(object sender, EventArgs e)
        {
            if(Pdf is null) throw new InvalidOperationException();

            Certifikat? certificate = podepisovaniZaznamuUIService.SelectCertificate(this);
            if (certificate == null)
            {
                return;
            }

            byte[] imgData = await client.GetCertifikatObrazekPodpisuAsync(certificate.ID);

            try
            {
                // Disabled during signing to block a second click. A null result or an exception
                // re-enables the button; the exception is then rethrown.
                DisableSignAndSubmitButton();

      
                var pdfs = new Dictionary<int, (byte[], bool)> { { Pdf.ID, (Pdf.Data, Pdf.PoruseniOboruAutorizaceCkait) } };
                Dictionary<int, (SignedPdfModel, bool)>? signedPdfs = await podepisovaniZaznamuUIService.SignPdfs(pdfs, certificate, imgData, this.ParentForm);
                if (signedPdfs == null)
                {
                    EnableSignAndSubmitButton();
                    return;
                }

                SignedPdf = signedPdfs.First().Value.Item1.Data;

                // The button's text selects the mode. The designer's initial text equals
                // SignAndUploadCaption, so signing and uploading is the default until the user
                // picks "Podepsat" from the menu.
                switch ((sender as DropDownButton).Text)
                {
                    case SignCaption:
                        // The button stays disabled after a sign-only run; a reset or a new
                        // download enables it again.
                        ShowInfo("PDF záznamu byl podepsáno, ale nebylo odesláno do systému.");
                        return;
                    case SignAndUploadCaption:

                        int ID = signedPdfs.First().Key;
                        (SignedPdfModel, bool) signedPdfModelTuple = signedPdfs.First().Value;

                        var signedPdfsDictionary = new Dictionary<int, (SignedPdfModel, bool)> { {ID, signedPdfModelTuple} };
                        // The service returns how many PDFs were uploaded, and 0 is reported as a
                        // failure for this single record.
                        int signedPdfsCount = await podepisovaniZaznamuUIService.TryUploadSignedPdfs(signedPdfsDictionary, certificate.ID, this);

                        if (signedPdfsCount == 0)
                        {
                            ShowError($"Při odesílání podepsaného PDF záznamu ID {ID} došlo k chybě.");
                            return;
                        }

                        ShowSuccess($"Podepsané PDF záznamu ID {ID} bylo odesláno do systému.");
                        DisableSignAndSubmitButton();
                        return;
                }
            }
            catch
            {
                EnableSignAndSubmitButton();
                throw;
            }


        }

        private void EnableSignAndSubmitButton()
        {
            signAndSubmitDropDownButton.Enabled = true;
        }

        /// <summary>
        /// Moves focus to the panel so it does not remain on the now-disabled button.
        /// </summary>
        private void DisableSignAndSubmitButton()
        {
            signAndSubmitDropDownButton.Enabled = false;
            tableLayoutPanel.Focus();
        }

        /// <summary>
        /// Picking a menu item only switches the button's mode; signing starts when the main button
        /// is clicked.
        /// </summary>
        private void signBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            signAndSubmitDropDownButton.Text = SignCaption;
        }

        private void signAndSubmitBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            signAndSubmitDropDownButton.Text = SignAndUploadCaption;
        }

        private void openSignedDocumentButton_Click(object sender, EventArgs e)
        {
            SaveSignedDocumentToDiskAndOpen();
        }
        
        private void openDocumentButton_Click(object sender, EventArgs e)
        {
            SaveDocumentToDiskAndOpen();
        }

        /// <summary>
        /// Writes the PDF to a temporary file named after the ID text and opens it. Throws if no
        /// PDF is loaded.
        /// </summary>
        private void SaveDocumentToDiskAndOpen()
        {
            if (string.IsNullOrEmpty(IDText) || Pdf is null) throw new InvalidOperationException();

            FileUtils.SaveToTempPathAndOpen("IXNEDEX RALLALIX záznam ID " + IDText + ".pdf", Pdf.Data);
        }

        private void SaveSignedDocumentToDiskAndOpen()
        {
            if (string.IsNullOrEmpty(IDText) || SignedPdf is null) throw new InvalidOperationException();

            FileUtils.SaveToTempPathAndOpen("IXNEDEX RALLALIX záznam ID " + IDText + " - podepsaný.pdf", SignedPdf);
        }

        #endregion
    }
}
