/*
 * Client calls for companies, geodetic protocols and Strana A of the diary: its info, its PDF,
 * construction documentation, participant types and role settings. Each method calls PostAsync
 * with an endpoint name equal to its own name minus Async, passes its arguments in the same order,
 * and returns the deserialized result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.In;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.StranaA;
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Companies, geodetic evidence, Strana A of the diary
    public partial class RestApiClient
    {
        public Task<List<Firma>> GetAllFirmyAsync() => PostAsync<List<Firma>>("GetAllFirmy");
        /// <summary>
        /// The logo comes back as raw bytes for the given company ID.
        /// </summary>
        public Task<byte[]> GetFirmaLogoAsync(int firmaID) => PostAsync<byte[]>("GetFirmaLogo", firmaID);

        /// <summary>
        /// Sends the evidence type enum first and the construction ID second;
        /// GetAllGeodetickeProtokoly below takes no filter.
        /// </summary>
        public Task<List<GeodetickyProtokol>> GetGeodetickeProtokolyAsync(TypGeodetickeEvidenceEnum typ, int stavbaID) => PostAsync<List<GeodetickyProtokol>>("GetGeodetickeProtokoly", typ, stavbaID);
        public Task<List<GeodetickyProtokol>> GetAllGeodetickeProtokolyAsync() => PostAsync<List<GeodetickyProtokol>>("GetAllGeodetickeProtokoly");
        /// <summary>
        /// A single protocol is found by the ID of the verifying user together with its serial
        /// number string, not by a protocol ID.
        /// </summary>
        public Task<GeodetickyProtokol> GetGeodetickyProtokolAsync(int overilUserID, string poradoveCislo) => PostAsync<GeodetickyProtokol>("GetGeodetickyProtokol", overilUserID, poradoveCislo);
        public Task InsertGeodetickyProtokolAsync(GeodetickyProtokolInsertDTO body) => PostAsync("InsertGeodetickyProtokol", body);
        /// <summary>
        /// Only the note (poznamka) of a protocol can be changed by this call.
        /// </summary>
        public Task UpdateGeodetickyProtokolPoznamkaAsync(int protokolID, string poznamka) => PostAsync("UpdateGeodetickyProtokolPoznamka", protokolID, poznamka);
        public Task DeleteGeodetickyProtokolAsync(int protokolID) => PostAsync("DeleteGeodetickyProtokol", protokolID);
        public Task<List<TypGeodetickePrace>> GetTypyGeodetickePraceAsync() => PostAsync<List<TypGeodetickePrace>>("GetTypyGeodetickePrace");
        public Task<List<TechnologieGeodetickehoMereni>> GetTechnologieGeodetickehoMereniAsync() => PostAsync<List<TechnologieGeodetickehoMereni>>("GetTechnologieGeodetickehoMereni");

        /// <summary>
        /// The info call returns StavebniObjektStranaAInfo for one construction object, while
        /// GetStranaAPdf returns the PDF as bytes.
        /// </summary>
        public Task<StavebniObjektStranaAInfo> GetStranaAInfoAsync(int stavebniObjektID) => PostAsync<StavebniObjektStranaAInfo>("GetStranaAInfo", stavebniObjektID);
        public Task<byte[]> GetStranaAPdfAsync(int id) => PostAsync<byte[]>("GetStranaAPdf", id);
        public Task<List<TypDokumentaceStavby>> GetAllTypDokumentaceStavbyAsync() => PostAsync<List<TypDokumentaceStavby>>("GetAllTypDokumentaceStavby");
        public Task<List<StupenProjektoveDokumentace>> GetAllStupenProjektoveDokumentaceAsync() => PostAsync<List<StupenProjektoveDokumentace>>("GetAllStupenProjektoveDokumentace");
        public Task<DokumentaceStavby> GetDokumentaceStavbyAsync(int dokumentaceID) => PostAsync<DokumentaceStavby>("GetDokumentaceStavby", dokumentaceID);
        public Task InsertDokumentaceStavbyAsync(DokumentaceStavbyInsertDTO body) => PostAsync("InsertDokumentaceStavby", body);
        public Task UpdateDokumentaceStavbyAsync(int dokumentaceID, DokumentaceStavbyUpdateDTO body) => PostAsync("UpdateDokumentaceStavby", dokumentaceID, body);
        /// <summary>
        /// Returns the participant types available for one construction object;
        /// GetAllTypyUcastnikuVystavby further down returns every type with no filter.
        /// </summary>
        public Task<List<TypUcastnikaVystavby>> GetAllAvailableTypyUcastnikuVystavbyAsync(int stavebniObjektID) => PostAsync<List<TypUcastnikaVystavby>>("GetAllAvailableTypyUcastnikuVystavby", stavebniObjektID);
        /// <summary>
        /// Inserting a participant returns an int from the server.
        /// </summary>
        public Task<int> InsertUcastnikVystavbyAsync(UcastnikVystavbyInsertDTO body) => PostAsync<int>("InsertUcastnikVystavby", body);
        public Task<List<RoleStranaAInfo>> GetAllRolesStranaAInfoAsync() => PostAsync<List<RoleStranaAInfo>>("GetAllRolesStranaAInfo");
        public Task<List<TypFidic>> GetAllTypyFidicAsync() => PostAsync<List<TypFidic>>("GetAllTypyFidic");
        /// <summary>
        /// Sends a role ID with a list of FIDIC type IDs.
        /// </summary>
        public Task SetRoleTypyFidicAsync(int roleID, List<int> typFidicIDs) => PostAsync("SetRoleTypyFidic", roleID, typFidicIDs);
        public Task<List<TypUcastnikaVystavby>> GetAllTypyUcastnikuVystavbyAsync() => PostAsync<List<TypUcastnikaVystavby>>("GetAllTypyUcastnikuVystavby");
        /// <summary>
        /// Sends a role ID with a list of participant type IDs, in the same form as
        /// SetRoleTypyFidic.
        /// </summary>
        public Task SetRoleTypyUcastnikuVystavbyAsync(int roleID, List<int> typIDs) => PostAsync("SetRoleTypyUcastnikuVystavby", roleID, typIDs);
    }
}
