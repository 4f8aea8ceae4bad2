/*
 * Construction, record, signing and label calls of the REST client. Each method forwards its
 * arguments unchanged and in order to PostAsync, so the parameter order here must match what each
 * server route reads. Methods returning a plain Task discard any reply body. Failures surface as
 * ApiException<ProblemDetails> from the shared send path in RestApiClient.cs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Podpisy.Out;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;
using IXNEDEX.Selnotor.RestApi.Models;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Constructions, records, their PDFs and signing, labels
    public partial class RestApiClient
    {
        public Task<List<Stavba>> GetAuthorizedStavbyAsync() => PostAsync<List<Stavba>>("GetAuthorizedStavby");
        public Task<List<Stavba>> GetAuthorizedStavbyForRightAsync(UserRightEnum right) => PostAsync<List<Stavba>>("GetAuthorizedStavbyForRight", right);
        public Task<List<Stavba>> GetAllStavbyAsync() => PostAsync<List<Stavba>>("GetAllStavby");
        public Task<Stavba> GetStavbaAsync(int stavbaID) => PostAsync<Stavba>("GetStavba", stavbaID);

        public Task<List<ZaznamBase>> GetAllZaznamyKPodepsaniAsync(int stavebniObjektID) => PostAsync<List<ZaznamBase>>("GetAllZaznamyKPodepsani", stavebniObjektID);
        /// <summary>
        /// from and to are written by Json.NET's default date handling, which keeps each DateTime's
        /// Kind, so local, UTC and unspecified values are written differently (with an offset, with
        /// Z, or with neither).
        /// </summary>
        public Task<List<ZaznamBase>> GetAllPodepsaneZaznamyAsync(int stavebniObjektID, DateTime from, DateTime to) => PostAsync<List<ZaznamBase>>("GetAllPodepsaneZaznamy", stavebniObjektID, from, to);
        public Task<List<ZaznamBase>> GetAllNepodepsaneZaznamyLibovolnyDenikAsync(int stavebniObjektID, DateTime from, DateTime to) => PostAsync<List<ZaznamBase>>("GetAllNepodepsaneZaznamyLibovolnyDenik", stavebniObjektID, from, to);
        public Task<ZaznamInfo> GetZaznamInfoAsync(int zaznamID) => PostAsync<ZaznamInfo>("GetZaznamInfo", zaznamID);
        /// <summary>
        /// The PDF arrives as a JSON string that Json.NET decodes from base64 into bytes, and an
        /// empty reply body gives null rather than an empty array.
        /// </summary>
        public Task<byte[]> GetZaznamPdfAsync(int zaznamID) => PostAsync<byte[]>("GetZaznamPdf", zaznamID);
        public Task<byte[]> GetSignedZaznamPdfAsync(int zaznamID) => PostAsync<byte[]>("GetSignedZaznamPdf", zaznamID);
        public Task UploadSignedZaznamPdfAsync(ZaznamPodepsaniZaznamuRestApiInsertDTO body) => PostAsync("UploadSignedZaznamPdf", body);
        public Task<List<KontrolaOpravneniProPodpisZaznamuResult>> GetVyzadovaneTypyOpravneniKPodpisuZaznamuAsync(List<int> zaznamIDs) => PostAsync<List<KontrolaOpravneniProPodpisZaznamuResult>>("GetVyzadovaneTypyOpravneniKPodpisuZaznamu", zaznamIDs);
        public Task<List<KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult>> GetPravoPodepsatZaznamyPodleOboruAutorizaceCkaitAsync(List<int> zaznamIDs) => PostAsync<List<KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult>>("GetPravoPodepsatZaznamyPodleOboruAutorizaceCkait", zaznamIDs);
        public Task<Opravneni> GetAutorizaceCkaitAsync() => PostAsync<Opravneni>("GetAutorizaceCkait");
        /// <summary>
        /// Unset filters still keep their positions: userID and stavbaID null, no dates and the
        /// flag set posts [null, null, null, null, true].
        /// </summary>
        public Task<List<ZaznamPodepsaniZaznamu>> GetZaznamyPodepsaniZaznamuAsync(int? userID, int? stavbaID, DateTime? from, DateTime? to, bool zobrazitPouzeNeopravnene) => PostAsync<List<ZaznamPodepsaniZaznamu>>("GetZaznamyPodepsaniZaznamu", userID, stavbaID, from, to, zobrazitPouzeNeopravnene);
        public Task<List<ZaznamPodepsaniZaznamu>> GetCurentUserZaznamyPodepsaniZaznamuAsync(int? stavbaID, DateTime? from, DateTime? to, bool zobrazitPouzeNeopravnene) => PostAsync<List<ZaznamPodepsaniZaznamu>>("GetCurentUserZaznamyPodepsaniZaznamu", stavbaID, from, to, zobrazitPouzeNeopravnene);

        public Task<List<Stitek>> GetAllStitkyAsync(int? stavbaID) => PostAsync<List<Stitek>>("GetAllStitky", stavbaID);
        /// <summary>
        /// The server's int is returned as it is deserialized, and an empty reply body yields 0
        /// because PostAsync returns default for it.
        /// </summary>
        public Task<int> AssociateZaznamyToStitekAsync(int stitekID, List<int> zaznamIDs) => PostAsync<int>("AssociateZaznamyToStitek", stitekID, zaznamIDs);
        public Task<int> UnassociateZaznamyFromStitekAsync(int stitekID, List<int> zaznamIDs) => PostAsync<int>("UnassociateZaznamyFromStitek", stitekID, zaznamIDs);
        public Task DeleteStitekAsync(int stitekID) => PostAsync("DeleteStitek", stitekID);
    }
}
