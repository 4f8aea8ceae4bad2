using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Selnotor.Certificates.API.Certificates
{
    public interface ICertificateService
    {
        /// <summary>
        /// Returns the certificates in the specific certificate store
        /// </summary>        
        /// <param name="storeLocation">Defines the certificate store location. Use <see cref="StoreLocation.CurrentUser"/> for current user store, or <see cref="StoreLocation.LocalMachine"/> for the machine store (acess to this store typically requires administrator privileges)</param>        
        /// <param name="storeName">The name of the certificate store to scan. Normally you will want to scan the store called "My", as this is initial certificate storage location where user and machine certificates are initially imported</param>
        /// <param name="onlyValid">Specifies whether only valid (not expired, not yet valid) should be returned from the function</param>
        /// <param name="validationStrategy">The certificate chain validation strategy to use in determining the validity of the certificate</param>
        /// <param name="customValidationFunction">A custom, user-supplied function performing certificate validation. If <see cref="onlyValid"/> is true, all certificates passed to custom validation function by default pass the default validation (i.e. are regarded as valid). If <see cref="onlyValid"/> is set to false, every certificate will be passed to the custom validation function. If the custom validation fails, the certificate is not returned (even if the default validation succeeded). To disable default validation checks, set <see cref="onlyValid"/> to false.</param>
        /// <returns>A list of <see cref="X509Certificate2"/> instances from the specified store</returns>
        List<X509Certificate2> GetCertificates(StoreLocation storeLocation = StoreLocation.CurrentUser, StoreName storeName = StoreName.My, bool onlyValid = true, X509ChainPolicy validationStrategy = null, Func<X509Certificate2, bool> customValidationFunction = null);

        /// <summary>
        /// Returns a certificate identified by the specified SHA-1 hash string, either by scanning the certificate store, or by locating the certificate based on its SHA-1 hash. This method iterates over the certificate list returned from the scan and filters only the specified certificate.
        /// <para>Because this method internally queries the certificate store not only by SHA-1 hash, but also the validity of the certificate (depending on method options), you have to take care to actually query/retrieve the right certificate. See the list of parameter descriptions in the Parameters section for guidance on all of the available method options</para>
        /// </summary>        
        /// <param name="sha1HashHex">Hexadecimal encoded SHA-1 hash string to match against certificate in the specified certificate store</param>
        /// <param name="storeLocation">Defines the certificate store location. Use <see cref="StoreLocation.CurrentUser"/> for current user store, or <see cref="StoreLocation.LocalMachine"/> for the machine store (acess to this store typically requires administrator privileges)</param>        
        /// <param name="storeName">The name of the certificate store to scan. Normally you will want to scan the store called "My", as this is initial certificate storage location where user and machine certificates are initially imported</param>
        /// <param name="onlyValid">Specifies whether only valid (not expired, not yet valid) should be returned from the function</param>
        /// <param name="validationStrategy">The certificate chain validation strategy to use in determining the validity of the certificate</param>
        /// <param name="customValidationFunction">A custom, user-supplied function performing certificate validation. If <see cref="onlyValid"/> is true, all certificates passed to custom validation function by default pass the default validation (i.e. are regarded as valid). If <see cref="onlyValid"/> is set to false, every certificate will be passed to the custom validation function. If the custom validation fails, the certificate is not returned (even if the default validation succeeded). To disable default validation checks, set <see cref="onlyValid"/> to false.</param>
        /// <returns>A <see cref="X509Certificate2"/> instance that matches the specified hash</returns>
        X509Certificate2 GetCertificate(string sha1HashHex, StoreLocation storeLocation = StoreLocation.CurrentUser, StoreName storeName = StoreName.My, bool onlyValid = true, X509ChainPolicy validationStrategy = null, Func<X509Certificate2, bool> customValidationFunction = null);

        /// <summary>
        /// Attempts to locate and return a certificate stored in the certificate store. This method queries the store to locate the certificate with the specified SHA-1 hash
        /// </summary>        
        /// <param name="sha1HashHex">Hexadecimal encoded SHA-1 hash string to match against certificate in the specified certificate store</param>
        /// <param name="storeLocation">Defines the certificate store location. Use <see cref="StoreLocation.CurrentUser"/> for current user store, or <see cref="StoreLocation.LocalMachine"/> for the machine store (acess to this store typically requires administrator privileges)</param>        
        /// <param name="storeName">The name of the certificate store to scan. Normally you will want to scan the store called "My", as this is initial certificate storage location where user and machine certificates are initially imported</param>        
        /// <returns>A <see cref="X509Certificate2"/> instance that matches the specified hash</returns>
        X509Certificate2 FindCertificateByHash(string sha1HashHex, StoreName storeName = StoreName.My, StoreLocation storeLocation = StoreLocation.CurrentUser);
    }
}
