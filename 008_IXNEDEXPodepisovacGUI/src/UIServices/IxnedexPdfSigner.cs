using DevExpress.XtraEditors;
using IXNEDEX.Podepisovac.GUI.UIServices.Models;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.UIServices.WinForms;
using Selnotor.Pdf.Signatures.API.Models.In;

namespace IXNEDEX.Podepisovac.GUI.UIServices
{
    /// <summary>
    /// Třída pro podepisování PDF dokumentů.
    /// </summary>
    public class IxnedexPdfSigner
    {
        private readonly PdfSigner pdfSigner;
        private readonly CertificateFinder certificateFinder;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public IxnedexPdfSigner(PdfSigner pdfSigner, CertificateFinder certificateFinder)
        {
            this.pdfSigner = pdfSigner;
            this.certificateFinder = certificateFinder;
        }

        /// <summary>
        /// Metoda pro zobrazení chyby v dialogovém okně.
        /// </summary>
        /// <param name="text">Text, který se ukáže v dialogovém okně s chybou.</param>
        public void DefaultShowError(string text)
        {
            XtraMessageBox.Show(text, "Chyba");
        }

        /// <summary>
        /// Metoda pro podepsání PDF s vizuálním podpisem.
        /// </summary>
        /// <param name="pdf">Data elektronického PDF dokumentu určeného k podepsání.</param>
        /// <param name="certifikat">Podpisový certifikát, pomocí kterého se podepisuje PDF dokument.</param>
        /// <param name="customShowError">Možnost definovat vlastní metodu pro zobrazení chyby. Pokud hodnota zůstane null, zobrazí se chyba v dialogovém okně.</param>
        /// <param name="signatureImage">Obrázek vizuálního podpisu uložený jako pole bytů.</param>
        /// <returns>Model podepsaného PDF dokumentu, nebo null, pokud se podepsání nezdařilo.</returns>
        public async Task<SignedPdfModel?> TrySignWithVisualSignature(byte[] pdf, Certifikat certifikat, byte[] signatureImage, Action<string>? customShowError = null)
        {
            // When no custom handler is given, errors go to a modal message box, so a caller that
            // must stay silent has to pass its own handler.
            Action<string> showError = customShowError ?? DefaultShowError;

            // najití platného certifikátu s konkrétním otiskem v certifikátním úložišti
            X509Certificate2? certificate = this.certificateFinder.FindCertifiate(certifikat.Sha1Hash, customShowError: showError);
            if (certificate == null)
            {
                return null;
            }


            // Pokud podpis musí obsahovat kvalifikované časové razítko, musí být k dispozici jeho zdroj
            TimeStampOptions? timeStampOption = null;
            ZdrojKvalifikovanychCasovychRazitek? zdrojKvalifikovanychCasovychRazitek = certifikat.ZdrojKvalifikovanychCasovychRazitek;
            // A certificate type that needs a qualified timestamp to make a correct signature
            // cannot be used without a timestamp source; this throws instead of returning null, so
            // callers relying on the null result will not catch it.
            if(certifikat.Typ.VyzadujeKvalifikovaneCasoveRazitkoKVytvoreniKorektnihoPodpisu && zdrojKvalifikovanychCasovychRazitek == null)
                {
                throw new InvalidOperationException();
                }
            else if (zdrojKvalifikovanychCasovychRazitek != null)
            {
                timeStampOption = new()
                {
                    Url = zdrojKvalifikovanychCasovychRazitek.ZdrojCasovychRazitekUrl,
                    Username = zdrojKvalifikovanychCasovychRazitek.Login,
                    Password = zdrojKvalifikovanychCasovychRazitek.Password,
                };
            }


            // provedení procesu digitálního podepisování elektronického PDF dokumentu
            byte[]? processedPdf = await this.pdfSigner.TrySignWithVisualSignature(pdf, certificate, signatureImage, timeStampOptions: timeStampOption, signingApplicationName: "Podepisovač IXNEDEX");
            if (processedPdf == null)
            {
                showError("Nepodařilo se podepsat PDF záznamu.");
                return null;
            }

            // obohacení výsledného modelu o další užitečné informace
            DateTime lastSignatureDate = this.pdfSigner.GetLastSignatureDate(processedPdf);

            return new SignedPdfModel
            {
                Data = processedPdf,
                LastSignatureDate = lastSignatureDate,
                SigningCertificate = certificate,
            };
        }
    }
}
