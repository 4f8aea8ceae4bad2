/*
 * Client calls for certificates and permissions. Each method calls PostAsync with an endpoint name
 * equal to its own name minus Async, passes its arguments in the same order, and returns the
 * deserialized result or a plain Task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob.In;
using IXNEDEX.Selnotor.RestApi.Models;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Certificates and permissions (oprávnění)
    public partial class RestApiClient
    {
        public Task<List<Certifikat>> GetAllCertifikatyAsync() => PostAsync<List<Certifikat>>("GetAllCertifikaty");
        /// <summary>
        /// The AllUsers variants take no user argument, while GetCertifikatyForUser selects one
        /// user by ID.
        /// </summary>
        public Task<List<Certifikat>> GetAllCertifikatyAllUsersAsync() => PostAsync<List<Certifikat>>("GetAllCertifikatyAllUsers");
        public Task<List<Certifikat>> GetCertifikatyForUserAsync(int userID) => PostAsync<List<Certifikat>>("GetCertifikatyForUser", userID);
        /// <summary>
        /// The signature image comes back as raw bytes, without any image decoding here.
        /// </summary>
        public Task<byte[]> GetCertifikatObrazekPodpisuAsync(int certifikatID) => PostAsync<byte[]>("GetCertifikatObrazekPodpisu", certifikatID);
        public Task SetCertifikatObrazekPodpisuAsync(int certifikatID, CertifikatObrazekPodpisuUpsertDTO body) => PostAsync("SetCertifikatObrazekPodpisu", certifikatID, body);
        /// <summary>
        /// Deleting the signature image also sends a replacement signed info-page PDF along with
        /// the certificate ID.
        /// </summary>
        public Task DeleteCertifikatObrazekPodpisuAsync(int certifikatID, byte[] updatedSignedInfoPagePdf) => PostAsync("DeleteCertifikatObrazekPodpisu", certifikatID, updatedSignedInfoPagePdf);
        public Task<CertifikatInfoPdf> GetCertifikatPodepsanaPdfInfoStrankaAsync(int certifikatID) => PostAsync<CertifikatInfoPdf>("GetCertifikatPodepsanaPdfInfoStranka", certifikatID);
        public Task SetCertifikatPodepsanaPdfInfoStrankaAsync(int certifikatID, byte[] pdf) => PostAsync("SetCertifikatPodepsanaPdfInfoStranka", certifikatID, pdf);
        /// <summary>
        /// Takes the certificate's SHA-1 hash as a string, which lets a certificate be looked up
        /// before it is inserted.
        /// </summary>
        public Task<bool> CertifikatExistsWithHashAsync(string sha1Hash) => PostAsync<bool>("CertifikatExistsWithHash", sha1Hash);
        public Task<TypCertifikatu> GetTypCertifikatuAsync(int typID) => PostAsync<TypCertifikatu>("GetTypCertifikatu", typID);
        public Task InsertCertifikatAsync(CertifikatInsertDTO body) => PostAsync("InsertCertifikat", body);
        /// <summary>
        /// Answers with a bool only and deletes nothing itself; DeleteCertifikatAsync is the
        /// separate call that does the deletion.
        /// </summary>
        public Task<bool> CanDeleteCertifikatAsync(int certifikatID) => PostAsync<bool>("CanDeleteCertifikat", certifikatID);
        public Task DeleteCertifikatAsync(int certifikatID) => PostAsync("DeleteCertifikat", certifikatID);

        public Task<List<Opravneni>> GetAllOpravneniAsync() => PostAsync<List<Opravneni>>("GetAllOpravneni");
        public Task<List<Opravneni>> GetAllOpravneniForUserAsync(int userID) => PostAsync<List<Opravneni>>("GetAllOpravneniForUser", userID);
        public Task<List<Opravneni>> GetAllOpravneniAllUsersAsync() => PostAsync<List<Opravneni>>("GetAllOpravneniAllUsers");
        public Task InsertOpravneniAsync(OpravneniInsertDTO body) => PostAsync("InsertOpravneni", body);
        public Task DeleteOpravneniAsync(int opravneniID) => PostAsync("DeleteOpravneni", opravneniID);
        public Task<List<TypOpravneni>> GetTypyOpravneniAsync() => PostAsync<List<TypOpravneni>>("GetTypyOpravneni");
        /// <summary>
        /// Fields (obory) are requested for one permission type, so a type ID from
        /// GetTypyOpravneniAsync is needed first.
        /// </summary>
        public Task<List<OborOpravneni>> GetOboryOpravneniAsync(int typOpravneniID) => PostAsync<List<OborOpravneni>>("GetOboryOpravneni", typOpravneniID);
    }
}
