/*
 * Reads and verifies existing PDF signatures and adds a new SHA-256 PKCS#7 signature to a PDF held
 * in memory, using DevExpress PDF signing. AddSignature checks the certificate, wraps input and
 * output bytes in memory streams and calls AddSignatureInternal. That method builds the signer,
 * optionally attaches a timestamp client and a visible signature box, then saves the signed
 * document into the output stream. The box position comes from GetRightBottomPositionedRectangle,
 * and the injected IDateTimeProvider supplies the signing time only when no timestamp is
 * requested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using DevExpress.Office.Tsp;
using DevExpress.Pdf;
using Microsoft.Extensions.Configuration;
using Selnotor.Core.Mapping;
using Selnotor.Exceptions.Base;
using Selnotor.Pdf.Signatures.API.Exceptions;
using Selnotor.Pdf.Signatures.API.Models;
using Selnotor.Pdf.Signatures.API.Models.In;
using Selnotor.Pdf.Signatures.API.Services;
using Selnotor.Pdf.Signatures.Services.Mappers;

namespace Selnotor.Pdf.Signatures.Services;

/// <summary>
/// Default time source that returns the machine's local current time as an already completed task.
/// </summary>
internal class LocalDateTimeProvider : IDateTimeProvider
{
    public Task<DateTime> GetCurrentDateTime()
    {
        return Task.FromResult(DateTime.Now);
    }
}

public class PdfSignatureService : IPdfSignatureService
{
    private readonly IDateTimeProvider dateTimeProvider;
    /// <summary>
    /// Read from configuration once at construction, and falls back to a built-in timestamp service
    /// address when the configuration or the key is absent.
    /// </summary>
    private readonly string testTimestampUrl;
    private const string SignatureFieldName = "SignatureField";

    /// <summary>
    /// Horizontal box offsets are measured back from this fixed width, whatever the actual page
    /// width of the document.
    /// </summary>
    private const int A4PaperWidthPoints = 595;

    /// <summary>
    /// Configuration is optional, and a null value leaves the default test timestamp address in
    /// place.
    /// </summary>
    public PdfSignatureService(IDateTimeProvider dateTimeProvider, IConfiguration configuration = null)
    {
        this.dateTimeProvider = dateTimeProvider;
        this.testTimestampUrl = configuration?["PdfSignatureService:TestTimestampUrl"] ?? "https://freetsa.org/tsr";
    }

    public List<Selnotor.Pdf.Signatures.API.Models.PdfSignatureInfo> GetSignatures(byte[] pdf)
    {
        using var stream = new MemoryStream(pdf);
        using var pdfDocumentSigner = new PdfDocumentSigner(stream);
        var signatureInfos = pdfDocumentSigner.GetSignatureInfo();
        // A PDF with no signatures returns an empty list straight away.
        if (signatureInfos.Count == 0)
        {
            return new List<Selnotor.Pdf.Signatures.API.Models.PdfSignatureInfo>();
        }

        // Any failing signature aborts the whole call with a CryptographicException, so callers
        // never get a partial list.
        foreach (var signatureInfo in signatureInfos)
        {
            var signature = pdfDocumentSigner.GetPdfPkcs7Signature(signatureInfo.FieldName);
            var cert = signature.GetSignatureCertificate();
            if (!signature.VerifySignature())
            {
                throw new System.Security.Cryptography.CryptographicException(
                    $"Signature in field '{signatureInfo.FieldName}' is not valid.");
            }

            var authorName = cert.IssuerName.Name;
            cert.Verify();

            var signingDate = signature.GetTimeStampDate();
            // The timestamp is verified only when one is present, so unstamped signatures pass
            // this check.
            if (signingDate != null && !signature.VerifyTimeStamp())
            {
                throw new System.Security.Cryptography.CryptographicException(
                    $"Time stamp of signature in field '{signatureInfo.FieldName}' is not valid.");
            }
        }

        // Maps the library's infos through PdfSignatureInfoMapper in the order the library
        // returned them.
        return signatureInfos.MapAll(PdfSignatureInfoMapper.Map);
    }

    public async Task<byte[]> AddSignature(byte[] pdf, X509Certificate2 certificate,
        VisualSignatureOptions? visualSignatureOptions = null, TimeStampOptions? timeStampOptions = null,
        string? signingApplicationName = null)
    {
        // Checked first so that a certificate which cannot sign fails before any PDF work starts.
        if (!certificate.HasPrivateKey)
        {
            throw new MissingPrivateKeyException("Certificate doesn't contain a private key");
        }

        using var input = new MemoryStream(pdf);
        using var output = new MemoryStream();
        try
        {
            await AddSignatureInternal(input, output, certificate, visualSignatureOptions, timeStampOptions,
                signingApplicationName);
        }
        catch (System.Security.Cryptography.CryptographicException e)
        {
            // This code becomes an UnauthorizedException that keeps the original as its inner
            // exception; every other cryptographic error is rethrown unchanged.
            if (e.HResult == -2146893808)
            {
                throw new UnauthorizedException(
                    "User did not approve using the certificate private key in UAC dialog.",
                    e);
            }

            if (e.HResult == -2146893784)
            {
                throw;
            }

            throw;
        }

        // Only reached after SaveDocument has written the signed PDF into output.
        return output.ToArray();
    }

    private ITsaClient GetTestTimestampClient()
    {
        return new TsaClient(new Uri(testTimestampUrl), DevExpress.Office.DigitalSignatures.HashAlgorithmType.SHA256);
    }

    private async Task AddSignatureInternal(MemoryStream input, MemoryStream output,
        X509Certificate2 certificate, VisualSignatureOptions? visualSignatureOptions = null,
        TimeStampOptions? timeStampOptions = null,
        string? signingApplicationName = null)
    {
        using var signer = new PdfDocumentSigner(input);
        // This plain signer is used when no timestamp is requested and is replaced below
        // otherwise.
        var pkcs7Signer = new Pkcs7Signer(certificate, DevExpress.Office.DigitalSignatures.HashAlgorithmType.SHA256);
        
        var isTimeStampEnabled = timeStampOptions is not null;
        if (isTimeStampEnabled)
        {
            var uri = new Uri(timeStampOptions!.Url);
            var username = timeStampOptions.Username;
            var password = timeStampOptions.Password;
            var timestampClient =
                new TsaClient(uri!, DevExpress.Office.DigitalSignatures.HashAlgorithmType.SHA256, username, password);
            // Uses the same certificate and hash, plus a TSA client built from the caller's URL
            // and optional credentials.
            pkcs7Signer = new Pkcs7Signer(certificate, DevExpress.Office.DigitalSignatures.HashAlgorithmType.SHA256, timestampClient);
        }

        var signature = new PdfSignatureBuilder(pkcs7Signer);
        if (visualSignatureOptions is not null)
        {
            // A visible signature gets a named field on page 1 whose bounds come from the caller's
            // dimensions, and the builder is recreated with that field.
            var signatureFieldInfo = new PdfSignatureFieldInfo(1);
            signatureFieldInfo.Name = SignatureFieldName;
            var rightBottomPositionedRectangle = GetRightBottomPositionedRectangle(visualSignatureOptions.Dimensions);
            signatureFieldInfo.SignatureBounds =
                new PdfRectangle(rightBottomPositionedRectangle.Left,
                    rightBottomPositionedRectangle.Bottom,
                    rightBottomPositionedRectangle.Right,
                    rightBottomPositionedRectangle.Top);

            signature = new PdfSignatureBuilder(pkcs7Signer, signatureFieldInfo);
            var appearance = new PdfSignatureAppearance();
            // Precedence is Text by default, then Description when ShowLargeAuthorName is set,
            // then GraphicAndDescription whenever an Image is given, which overrides both.
            appearance.AppearanceType = PdfSignatureAppearanceType.Text;
            if (visualSignatureOptions.ShowLargeAuthorName)
            {
                appearance.AppearanceType = PdfSignatureAppearanceType.Description;
            }

            if (visualSignatureOptions.BackgroundImage is not null)
            {
                appearance.SetBackgroundImageData(visualSignatureOptions.BackgroundImage);
            }

            if (visualSignatureOptions.Image is not null)
            {
                appearance.SetImageData(visualSignatureOptions.Image);
                appearance.AppearanceType = PdfSignatureAppearanceType.GraphicAndDescription;
            }

            appearance.DateTimeFormat = "dd. M. yyyy H:mm:ss zzz";
            appearance.ShowLabels = false;

            // Custom text is carried as the signature's Reason and shown through the reason line,
            // with labels hidden.
            if (!string.IsNullOrEmpty(visualSignatureOptions.CustomText))
            {
                appearance.ShowReason = true;
                signature.Reason = visualSignatureOptions.CustomText;
            }

            signature.SetSignatureAppearance(appearance);
        }
        // When a timestamp is requested, SigningTime is left unset and the date provider is not
        // called.
        if (!isTimeStampEnabled)
        {
        var signingTime = await this.dateTimeProvider.GetCurrentDateTime();
        signature.SigningTime = signingTime;
        }

        // Set on every signature, visible or not, and null when the caller passes none.
        signature.ApplicationName = signingApplicationName;

        signer.SaveDocument(output, signature);
    }
    /// <summary>
    /// Places the box from the bottom-right corner, where Offset.X is the gap from the right edge
    /// and Offset.Y is the height above the bottom. For example, offset (20, 30) with size 150x50
    /// gives left=575, right=425, bottom=30 and top=80, returned as PdfRectangle(425, 30, 575, 80).
    /// The local names left and right therefore hold the larger and smaller x respectively.
    /// </summary>
    private PdfRectangle GetRightBottomPositionedRectangle(SignatureDimensions dimensions)
    {
        double x = dimensions.Offset.X;
        double y = dimensions.Offset.Y;
        double width = dimensions.Size.WidthPoints;
        double height = dimensions.Size.HeightPoints;

        double left = A4PaperWidthPoints - x;
        double right = A4PaperWidthPoints - x - width;
        double bottom = y;
        double top = bottom + height;
        
        return new PdfRectangle(right, bottom, left, top);
    }
}
