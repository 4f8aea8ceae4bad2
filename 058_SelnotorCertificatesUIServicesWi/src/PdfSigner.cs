/*
 * Wraps an injected PDF signature service to sign PDF bytes with a certificate and to read signing
 * dates back from signed bytes. TrySignWithVisualSignature builds visible-signature options:
 * either a background stamp or a caller image, plus text carrying the certificate hash. It passes
 * these, with optional time-stamp settings, to TrySignInternal. TrySign calls the same method with
 * no visual or time-stamp options. TrySignInternal turns recognised failures into a user-facing
 * message and a null result; only HTTP and IO errors whose message does not match the checked text
 * escape to the caller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using DevExpress.Office.Tsp;
using DevExpress.XtraEditors;
using Selnotor.Certificates.UIServices.WinForms.Properties;
using Selnotor.Exceptions.Base;
using Selnotor.Pdf.Signatures.API.Exceptions;
using Selnotor.Pdf.Signatures.API.Models.In;
using Selnotor.Pdf.Signatures.API.Services;

namespace Selnotor.Certificates.UIServices.WinForms
{
	public class PdfSigner
	{
		readonly IPdfSignatureService signingService;

		public PdfSigner(IPdfSignatureService signingService) {
			this.signingService = signingService;
		}
		void DefaultShowError(string text) {
			XtraMessageBox.Show(text, "Chyba");
		}

		/// <summary>
		///  Attempts to sign a PDF document with a visual signature, catching exceptions like missing private key, invalid timestamp or bad network connection, in which case the Action error(string text) is invoked with a descriptive string to be shown to the user.
		/// </summary>
		/// <returns>
		/// Returns a byte array representing the signed PDF document, or null if the signing process fails.
		/// </returns>
		public async Task<byte[]> TrySignWithVisualSignature(byte[] data, X509Certificate2 certificate, byte[] signatureImage = null, TimeStampOptions timeStampOptions = null, string signingApplicationName = null, Action<string> customShowError = null) {
			// Size and Offset are built with their default constructors, so placement and size
			// come from those types' own defaults.
			VisualSignatureOptions visualSignatureOptions = new VisualSignatureOptions() {
				Dimensions = new SignatureDimensions() {
					Size = new  SignatureSize(),
					Offset = new SignatureOffset()
				},
				BackgroundImage = GetVisualSignatureBackgroundImagePng(),
				Image = signatureImage,
				CustomText = "Hash certifikátu: " + certificate.GetCertHashString()
			};

			// BackgroundImage is always filled above and cleared here when a signature image is
			// given, so the stamp and the caller's image are never sent together.
			if (signatureImage != null) visualSignatureOptions.BackgroundImage = null;

			return await TrySignInternal(data, certificate, visualSignatureOptions, timeStampOptions, signingApplicationName, customShowError);
		}

		async Task<byte[]> TrySignInternal(byte[] data, X509Certificate2 certificate, VisualSignatureOptions visualSignatureOptions = null, TimeStampOptions timeStampOptions = null, string signingApplicationName = null, Action<string> customShowError = null) {
			Action<string> showError = customShowError ?? DefaultShowError;

			// Each catch below reports through showError and returns null rather than throwing.
			// The final catch (Exception) handles whatever the earlier, more specific clauses did
			// not match.
			try {
				return await signingService.AddSignature(data, certificate, visualSignatureOptions, timeStampOptions, signingApplicationName);
			}
			catch (MissingPrivateKeyException) {
				showError("Certifikát s otiskem/hashem " + certificate.GetCertHashString() + " nelze využít k elektronickému podpisu, protože neobsahuje tajnou část (soukromý klíč - private key)." + Environment.NewLine + "Pokud byl importován do počítače, pravděpodobně byla importována pouze veřejná část.");
				return null;
			}
			catch (UnauthorizedException) {
				showError("Dokument nebylo možné podepsat, protože nebylo uděleno oprávnění k použití certifikátu v dialogu Řízení uživatelských účtů (UAC).");
				return null;
			}
			catch (CryptographicException cryptographicException) {
				showError("Dokument nebylo možné podepsat, protože při přidávání podpisu došlo k neznámé chybě typu CryptographicException:" + Environment.NewLine
				          + "Detaily: " + cryptographicException.Message + Environment.NewLine
				          + $"HResult: {cryptographicException.HResult}");
				return null;
			}
			catch (TspValidationException) {
				showError("Dokument nebyl podepsán. Přístupové údaje ke zdroji časových razítek jsou neplatné.");
				return null;
			}
			catch (HttpRequestException httpRequestException) {
				// Only a message containing "401" is reported as a time-stamp source problem. Any
				// other HttpRequestException is rethrown with a bare throw, which keeps the
				// original stack trace.
				if (httpRequestException.Message.Contains("401")) {
					showError("Dokument nebyl podepsán. Pravděpodobně nastala chyba při získávání časového razítka. " + Environment.NewLine +
					          "Zkontrolujte URL zdroje časových razítek. Použitá URL je: '"+timeStampOptions.Url+"'.");
					return null;
				}
				throw;
			}
			catch (IOException ioException) {
				// Same pattern as the HTTP case: only an IOException whose message contains "tag
				// 13" is reported as a time-stamp problem, and all others are rethrown.
				if (ioException.Message.Contains("tag 13")) {
					showError("Dokument nebyl podepsán. Pravděpodobně nastala chyba při získávání časového razítka. " + Environment.NewLine +
					          "Zkontrolujte URL zdroje časových razítek. Použitá URL je: '"+timeStampOptions.Url+"'.");
					return null;
				}
				throw;
			}
			catch (UriFormatException) {
				showError("Dokument nebyl podepsán. Pravděpodobně nastala chyba při získávání časového razítka. " + Environment.NewLine +
				          "Zkontrolujte URL zdroje časových razítek. Použitá URL je: '"+timeStampOptions.Url+"'.");
				return null;
			}
			catch (Exception ex) {
				// Uses the short name of the runtime type so the user sees which kind of exception
				// stopped the signing.
				string name = ex.GetType().Name;
				showError("Dokument nebyl podepsán, nastala neočekávaná chyba:" + Environment.NewLine +
				          name + " " + ex.Message);
				return null;
			}
		}

		/// <summary>
		/// Signs without a visual signature, time stamp, application name or custom handler, so any
		/// failure goes to the default message box and yields null.
		/// </summary>
		public async Task<byte[]> TrySign(byte[] data, X509Certificate2 certificate) {
			return await TrySignInternal(data, certificate);
		}

		/// <summary>
		/// Throws ArgumentException when the service returns an empty signature list. Otherwise it
		/// takes the last entry in that list and returns the DateTime part of its SigningTime
		/// value.
		/// </summary>
		public DateTime GetLastSignatureDate(byte[] signedPDF) {
			var signatures = signingService.GetSignatures(signedPDF);

			if (signatures.Count == 0)
				throw new ArgumentException("The document does not contain any ditigal signatures but at least one was expected.");

			return signatures.Last().SigningTime.Value.DateTime;
		}


		/// <summary>
		/// Saves the bundled bitmap resource as PNG into a memory stream and returns a new byte
		/// array on every call. This array is the default background stamp of the visible
		/// signature.
		/// </summary>
		byte[] GetVisualSignatureBackgroundImagePng() {
			Bitmap backgroundImage = Resources.Adobe_Acrobat_Reader_Opacity25;//The stamp on the background of the signed pdf
			using (MemoryStream stream = new MemoryStream()) {
				backgroundImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				return stream.ToArray();
			}
		}
	}
}
