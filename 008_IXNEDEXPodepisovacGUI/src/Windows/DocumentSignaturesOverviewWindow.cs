/*
 * Lists a PDF's signatures in a grid and shows the file name and signature count in the status
 * bar. The user can pick a PDF, sign it with a chosen certificate, and save the result. The
 * current document lives only in _file. Every assignment to File goes through LoadFile, which
 * rereads the signatures from the bytes and rebinds the grid. Signing replaces the in-memory
 * bytes, and nothing reaches disk until the save button is used.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Selnotor.Certificates.UIServices.WinForms;
using DIHelpers;
using IXNEDEX.Podepisovac.GUI.ModelMappers.Signatures;
using IXNEDEX.Podepisovac.GUI.Models.Signatures;
using DevExpress.XtraEditors;
using Selnotor.Certificates.UI;
using Selnotor.Pdf.Signatures.API.Models;
using Selnotor.Pdf.Signatures.API.Models.In;
using Selnotor.Pdf.Signatures.API.Services;
using WinForms.FileHelpers;
using WinForms.FileHelpers.FilePickers;
using WinForms.FileHelpers.FilePickers.Models;
using WinForms.GridHelpers;
using WinForms.Utils;

namespace IXNEDEX.Podepisovac.GUI.Windows
{
    public partial class DocumentSignaturesOverviewWindow : XtraFormWithInheritedIcon
    {
        /// <summary>
        /// Resolved from the DI container; used only to read the signatures out of the document
        /// bytes.
        /// </summary>
        private readonly IPdfSignatureService signingService;
        private readonly PdfSigner signer;
        private FileModel _file;
        public DocumentSignaturesOverviewWindow()
        {
            InitializeComponent();

            signingService = DIContainer.Get<IPdfSignatureService>();
            signer = DIContainer.Get<PdfSigner>();

            // Goes through UnloadFile, so the designer placeholders "filename.pdf" and "n" become
            // the empty-state caption and a count of 0.
            File = null;
        }
        public FileModel File
        {
            get => _file;
            // There is no plain store here: even reassigning the same file rereads and redisplays
            // its signatures.
            set => LoadFile(value);
        }

        private void UnloadFile()
        {
            filenameLabel.Caption = "žádný";
            DisplaySignatures(new List<PdfSignatureInfo>());
            _file = null;
        }

        private void LoadFile(FileModel file)
        {
            if (file == null)
            {
                UnloadFile();
                return;
            }

            filenameLabel.Caption = file.Name;
            List<PdfSignatureInfo> signatures = signingService.GetSignatures(file.Data);
            DisplaySignatures(signatures);
            // Stored only after the signatures were read and shown, so a throwing GetSignatures
            // leaves the previous file as current.
            _file = file;
        }

        private void DisplaySignatures(List<PdfSignatureInfo> items)
        {
            // Each signature info is mapped to a grid row model. The resulting BindingList
            // replaces the designer's binding source as the grid's data source.
            var models = items.Select(item => DocumentSignatureGridModelMapper.Map(item)).ToList();
            var bindingListModels = new BindingList<DocumentSignatureGridModel>();
            foreach (var model in models)
            {
                bindingListModels.Add(model);
            }

            this.signaturesCountLabel.Caption = bindingListModels.Count.ToString();
            
            grid.DataSource = bindingListModels;
        }

        private void openFileButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null result, meaning no file was chosen, only shows a warning and leaves the
            // current document loaded.
            FileModel file = PdfPicker.SelectPdfDocument("PDF dokumenty|*.pdf", "Vyberte PDF dokument");

            if (file == null)
            {
                XtraMessageBox.Show("Nebyl vybrán žádný dokument", "Upozornění");
                return;
            }

            this.File = file;
        }

        private async void addSignatureButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (File == null)
            {
                return;
            }
            
            var window = new LocalCertificatesOverviewWindow();
            // Modal, so Result is read only after the certificate window closes. A null Result
            // means no certificate was chosen.
            window.ShowDialog();

            var certificate = window.Result;
            if (certificate == null)
            {
                XtraMessageBox.Show("Pro podpis je nutné vybrat certifikát.");
                return;
            }

            // Signs the in-memory bytes with no signature image and no timestamp. A null result
            // ends the handler without any message or change.
            byte[] signedDocumentData = await signer.TrySignWithVisualSignature(
                File.Data,
                certificate.Original,
                signatureImage: null,
                timeStampOptions: null,
                signingApplicationName: "Podepisovač IXNEDEX");
            
            if (signedDocumentData == null)
            {
                return;
            }

            XtraMessageBox.Show("Podpis byl přidán.");
            // Name and Path are kept so that saving proposes the original file name and folder.
            var signedFile = new FileModel
            {
                Name = File.Name,
                Path = File.Path,
                Data = signedDocumentData,
            };

            this.File = signedFile;
        }

        private void saveDocumentButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (File == null)
            {
                return;
            }

            // The save dialog opens in the folder of the document's recorded path.
            var folder = Path.GetDirectoryName(File.Path);

            FileUtils.SaveFileUsingDialog(File.Name, File.Data, folder, fullPath => XtraMessageBox.Show("Změněný soubor byl uložen."), false);
        }
    }
}
