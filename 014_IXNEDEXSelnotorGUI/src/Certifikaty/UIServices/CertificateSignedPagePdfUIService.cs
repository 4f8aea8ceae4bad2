/*
 * Builds the PDF page that describes a certificate and signs that page with the same certificate,
 * guiding the user through DevExpress message boxes. Every signing overload funnels into the one
 * that takes a formatted authorization-scope string. That overload finds the certificate on this
 * machine by its SHA-1 hash, asks the report service for the page, offers a preview, then signs
 * with a visual signature and an optional timestamp. A failed step returns null rather than
 * throwing, and several of them show a message first, so callers must check the result for null.
 */
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob.In;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.Reports.API;
using IXNEDEX.Selnotor.Reports.API.Certifikaty;
using IXNEDEX.Selnotor.Reports.API.Models.Certifikaty;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.Utils.API;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Selnotor.Certificates.API.Models;
using Selnotor.Certificates.UI.Models;
using Selnotor.Certificates.UIServices.WinForms;
using Selnotor.Pdf.Signatures.API.Models.In;
using WinForms.FileHelpers;
using static System.Windows.Forms.MessageBoxIcon;
using Opravneni = IXNEDEX.Selnotor.API.Models.OpravneniOsob.Opravneni;
using OpravneniSimple = IXNEDEX.Selnotor.API.Models.OpravneniOsob.OpravneniSimple;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.UIServices;

public class CertificateSignedPagePdfUIService
{
    private readonly ICertifikatPodpisReportService certifikatPodpisReportService;
    private readonly CertificateFinder certificateFinder;
    private readonly AuthState authState;
    private readonly PdfSigner pdfSigner;
    private readonly IOpravneniPrinter opravneniPrinter;

    public CertificateSignedPagePdfUIService(
        ICertifikatPodpisReportService certifikatPodpisReportService,
        CertificateFinder certificateFinder,
        AuthState authState,
        PdfSigner pdfSigner,
        IOpravneniPrinter opravneniPrinter
    )
    {
        this.certifikatPodpisReportService = certifikatPodpisReportService;
        this.certificateFinder = certificateFinder;
        this.authState = authState;
        this.pdfSigner = pdfSigner;
        this.opravneniPrinter = opravneniPrinter;
    }

    public void OpenCertificateInfoPage(byte[] pdf, TypCertifikatu typCertifikatu)
    {
        // The temp file name is built from the certificate type name, a space, the logged-in
        // user's full name and ".pdf", so repeated calls for the same type and user use the same
        // name.
        FileUtils.SaveToTempPathAndOpen(typCertifikatu.Nazev + " " + authState.User.FullName + ".pdf", pdf);
    }

    public async Task<byte[]> TryGenerateCertificatePagePdfAndSignUsingVisualSignature(
        TypCertifikatu typCertifikatu,
        ICertificateInfoBase certificateInfo,
        byte[] signatureImage,
        ZdrojKvalifikovanychCasovychRazitek timestampSource,
        Opravneni opravneni
    )
    {
        string rozsahOpravneni = null;
        // Opravneni is optional; without it, the report model receives a null RozsahOpravneni.
        if (opravneni is not null)
        {
            rozsahOpravneni = opravneniPrinter.GetString(opravneni);
        }

        return await TryGenerateCertificatePagePdfAndSignUsingVisualSignature(typCertifikatu, certificateInfo,
            signatureImage, timestampSource, rozsahOpravneni);
    }

    /// <summary>
    /// This is the central overload that the other two call after they have turned their inputs
    /// into a scope string.
    /// </summary>
    public async Task<byte[]> TryGenerateCertificatePagePdfAndSignUsingVisualSignature(
        TypCertifikatu typCertifikatu,
        ICertificateInfoBase certificateInfo,
        byte[] signatureImage,
        ZdrojKvalifikovanychCasovychRazitek timestampSource,
        string rozsahOpravneni
    )
    {
        // The local certificate is looked up before any report is built. A certificate missing
        // from this machine therefore ends the flow with null and no message.
        var localCertificate
            = certificateFinder.FindCertifiate(certificateInfo.Sha1Hash, true);
        if (localCertificate is null)
        {
            return null;
        }

        // The checks for a selected certificate, a signature image and a timestamp source all
        // happen inside this call, which shows its own messages.
        var certifikatPdf = await TryGenerateCertificatePagePdf(
            typCertifikatu,
            certificateInfo,
            signatureImage,
            timestampSource,
            rozsahOpravneni
        );
        if (certifikatPdf is null)
        {
            return null;
        }

        var resultOpenPdfCertifikat = XtraMessageBox.Show("V dalším kroce dojde k elektronickému podepsání PDF stránky o certifikátu, které bude použito pro Stranu A." + Environment.NewLine +
                "Přejete si PDF před podepsáním zobrazit?",
            "Info", MessageBoxButtons.YesNo);
        // The preview is optional; answering No goes straight on to signing.
        if (resultOpenPdfCertifikat == DialogResult.Yes)
        {
            OpenCertificateInfoPage(certifikatPdf, typCertifikatu);
        }

        // This message warns that a password prompt may appear, and the signing call that can
        // trigger that prompt comes next.
        XtraMessageBox.Show("Nyní dojde k podepsání PDF stránky o certifikátu." + Environment.NewLine +
                            "Jestliže je certifikát chráněn heslem, bude zobrazena výzva k zadání hesla.");

        TimeStampOptions timeStampOptions = null;
        // Timestamp options are built only when a source is given; otherwise the signer receives
        // null options.
        if (timestampSource is not null)
        {
            timeStampOptions = new TimeStampOptions()
            {
                Url = timestampSource.ZdrojCasovychRazitekUrl,
                Username = timestampSource.Login,
                Password = timestampSource.Password
            };
        }

        // The same signatureImage that was placed on the report page is passed to the signer as
        // the visual signature.
        var signResult = await pdfSigner.TrySignWithVisualSignature(
            certifikatPdf,
            localCertificate,
            signatureImage,
            timeStampOptions,
            "Podepisovač IXNEDEX"
        );

        // A failed signature is reported to the user and passed on to the caller as null.
        if (signResult is null)
        {
            XtraMessageBox.Show("Nepdařilo se přidat elektronický podpis na PDF stránku o certifikátu.",
                "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        return signResult;
    }

    /// <summary>
    /// Convenience overload for a stored Certifikat, which serves directly as the
    /// ICertificateInfoBase. Its type, timestamp source and Opravneni supply the remaining
    /// arguments, and Opravneni is formatted by opravneniPrinter when present.
    /// </summary>
    public async Task<byte[]> TryGenerateCertificatePagePdfAndSignUsingVisualSignature(
        Certifikat certifikat,
        byte[] signatureImage
    )
    {
        ICertificateInfoBase certificateInfo = certifikat;

        var typCertifikatu = certifikat.Typ;
        var timestampSource = certifikat.ZdrojKvalifikovanychCasovychRazitek;

        string rozsahOpravneni = null;
        if (certifikat.Opravneni is not null)
        {
            rozsahOpravneni = opravneniPrinter.GetString(certifikat.Opravneni);
        }

        return await TryGenerateCertificatePagePdfAndSignUsingVisualSignature(typCertifikatu, certificateInfo,
            signatureImage, timestampSource, rozsahOpravneni);
    }

    /// <summary>
    /// Validation runs in a fixed order: first a selected certificate, then a signature image if
    /// the type requires one, then a timestamp source if the type requires one. The first failure
    /// shows a message and returns null. For example, a type that needs both, called with neither,
    /// reports only the missing image.
    /// </summary>
    public async Task<byte[]> TryGenerateCertificatePagePdf(
        TypCertifikatu typCertifikatu,
        ICertificateInfoBase info,
        byte[] signatureImage,
        ZdrojKvalifikovanychCasovychRazitek timestampSource = null,
        string rozsahOpravneni = null
    )
    {
        if (info is null)
        {
            XtraMessageBox.Show("Vyberte certifikát");
            return null;
        }

        if (typCertifikatu.PovinnyObrazekPodpisu && signatureImage is null)
        {
            XtraMessageBox.Show("K vytvoření podpisu je nutné nejprve nastavit obrázek podpisu certifikátu.");
            return null;
        }

        if (typCertifikatu.VyzadujeKvalifikovaneCasoveRazitkoKVytvoreniKorektnihoPodpisu &&
            timestampSource is null)
        {
            XtraMessageBox.Show("K vytvoření podpisu je nutné nejprve nastavit zdroj kvalifikovaných časových razítek.");
            return null;
        }

        // ObrazekPodpisu and RozsahOpravneni may be null here when the type does not require an
        // image or when there is no authorization.
        CertifikatPodpisReportModel model = new CertifikatPodpisReportModel()
        {
            Sha1Hash = info.Sha1Hash,
            TypCertifikatu = typCertifikatu.Nazev,
            ObrazekPodpisu = signatureImage,
            Issuer = info.Issuer,
            Subject = info.Subject,
            ValidFrom = info.ValidFrom,
            ValidUntil = info.ValidUntil,
            RozsahOpravneni = rozsahOpravneni,
        };
        byte[] result = await certifikatPodpisReportService.GetReportPDF(model);
        return result;
    }
}
