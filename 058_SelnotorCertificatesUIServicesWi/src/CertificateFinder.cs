/*
 * Looks up a signing certificate by SHA1 hash in the current user's personal store
 * (StoreLocation.CurrentUser, StoreName.My) through the injected certificate service. Failures are
 * reported to a message callback instead of being thrown. FindCertifiate first checks the hash
 * format and throws ArgumentException if it is not a valid SHA1 hash. It then delegates to a
 * search that asks the service only for valid certificates. When onlyQualified is set, that search
 * also checks the Qualified flag from the qualified-certificates service. Every failure path shows
 * a message and returns null, so callers must handle a null result.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraEditors;
using Selnotor.Certificates.API.Certificates;
using Selnotor.Certificates.API.Hashes;
using Selnotor.Certificates.Qualified.API;

namespace Selnotor.Certificates.UIServices.WinForms {
	public class CertificateFinder {
		readonly ICertificateService certificateService;
		readonly ISha1CertificateHashValidator certificateHashValidator;
		readonly IQualifiedCertificatesService qualifiedCertificatesService;

		public CertificateFinder(
			ICertificateService certificateService,
			ISha1CertificateHashValidator certificateHashValidator,
			IQualifiedCertificatesService qualifiedCertificatesService
		) {
			this.certificateService = certificateService;
			this.certificateHashValidator = certificateHashValidator;
			this.qualifiedCertificatesService = qualifiedCertificatesService;
		}

		/// <summary>
		/// Fallback reporter used whenever a method receives a null customShowError; it shows the
		/// text in a DevExpress message box.
		/// </summary>
		void DefaultShowError(string text) {
			XtraMessageBox.Show(text, "Chyba");
		}

		/// <summary>
		/// This method finds a time valid and trusted certificate in the current-user store based on its SHA1 hash
		/// </summary>
		/// <exception cref="ArgumentException">sha1Hash is not a valid SHA1 hash.</exception>
		/// <returns>time valid and trusted X509Certificate2 certificate, otherwise null</returns>
		public X509Certificate2 FindCertifiate(string sha1Hash, bool onlyQualified = true, Action<string> customShowError = null) {
			if (!certificateHashValidator.IsValidSha1Hash(sha1Hash))
				throw new ArgumentException(sha1Hash + " is not a valid SHA1 hash.");

			return FindValidCertificate(sha1Hash, onlyQualified, customShowError);
		}

		/// <summary>
		/// The store query always passes onlyValid: true, so the qualified check runs only on a
		/// certificate the service has already returned as valid. The two failure messages differ
		/// so the user can tell a missing certificate from one that is merely not qualified.
		/// </summary>
		X509Certificate2 FindValidCertificate(string sha1Hash, bool onlyQualified = true, Action<string> customShowError = null) {
			Action<string> showError = customShowError ?? DefaultShowError;

			X509Certificate2 certificate = certificateService.GetCertificate(sha1Hash, StoreLocation.CurrentUser, StoreName.My, onlyValid: true);
			if (certificate == null) {
				showError("Nebyl nalezen časově platný a důvěryhodný certifikát pro elektronický podpis s otiskem/hashem " + sha1Hash + "  v osobních certifikátech aktuálně přihlášeného uživatelského účtu ve Windows.");
				return null;
			}

			if (onlyQualified) {
				if (!qualifiedCertificatesService.GetInfo(certificate).Qualified) {
					showError("Nebyl nalezen časově platný, důvěryhodný a kvalifikovaný certifikát pro elektronický podpis s otiskem/hashem " + sha1Hash + " v osobních certifikátech aktuálně přihlášeného uživatelského účtu ve Windows.");
					return null;
				}
			}

			return certificate;
		}

		/// <summary>
		/// Unlike FindValidCertificate, this leaves validity filtering to the caller (default
		/// false) and makes no qualified check. A null result produces a longer multi-line message
		/// that lists likely causes, such as a missing card or token.
		/// </summary>
		X509Certificate2 FindCertificate(string sha1Hash, bool onlyValid = false, Action<string> customShowError = null) {
			Action<string> showError = customShowError ?? DefaultShowError;

			X509Certificate2 certificate = certificateService.GetCertificate(sha1Hash, StoreLocation.CurrentUser, StoreName.My, onlyValid);
			if (certificate == null) {
				showError("Certifikát s otiskem/hashem " + sha1Hash + " nebyl nalezen v počítači" + Environment.NewLine
				          + "(v osobních certifikátech aktuálně přihlášeného uživatelského účtu ve Windows)." + Environment.NewLine
				          + "Jste na jiném počítači nebo nemáte zasunutou kartu či token s certifikátem?" + Environment.NewLine
				          + "Neodinstalovali jste certifikát z počítače?" + Environment.NewLine
				          + "Zkontrolujte dostupné certifikáty v obrazovce Certifikáty v počítači.");

				return null;
			}

			return certificate;
		}
	}
}
