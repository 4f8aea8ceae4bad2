// Stand-in for the real REST API server: the data in memory (seeded from seed.json) and the lookups the routes share.
using System.Globalization;
using System.Text;
using DorsaLin.API.Models.Roles;
using DorsaLin.API.Models.StavebniObjekty;
using EmailExceptionReporter.RestApi.Models;
using IXNEDEX.Selnotor.API.Models.Authentication.Applications;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.ZaznamyOPouziti;
using IXNEDEX.Selnotor.API.Models.Podpisy.Out;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.StranaA;
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selnotor.Core.Models;
using TypZaznamu = IXNEDEX.API.Models.Zaznamy.TypZaznamu;

namespace RestApiServer;

public partial class Store
{
    public class Login { public string Username, Password; public int UserID; }
    public class Link { public int UserID, SOID; public List<int> RoleIDs = []; }
    public class Call { public string Route; public int User; public JArray Args; }
    public class ZaznamRow : Entity
    {
        public int SOID, TypID, AutorID;
        public string Text;
        public DateTime DatumVytvoreni;
        public DateTime? VztahujeSeKeDni, DatumPodpisu;
        public bool PoruseniOboruAutorizaceCkait;
    }
    public class ImportSource
    {
        public List<StavbaImportDTO> Stavby;
        public List<SkupinaRoleImportModel> SkupinyRoli;
        public List<RoleSimpleImportModel> Role;
        public List<User> Users;
        public List<Link> UserRoles;
    }

    public List<ApplicationVersionAuthDTO> Versions;
    public List<User> Users;
    public List<Login> Logins;
    public List<GlobalRole> GlobalRoles;
    public Dictionary<int, List<int>> GlobalRoleRights, UserGlobalRoles, RoleRights, RolePovinneTypyOpravneni, RoleTypyFidic, RoleTypyUcastniku, OborRadySO;
    public List<Role> Roles;
    public List<SkupinaRoleSimple> SkupinyRoli;
    public List<Link> UserRoles;
    public List<RadaSO> RadySO;
    public List<TypFidic> TypyFidic;
    public List<Stavba> Stavby;
    public List<TypZaznamu> TypyZaznamu;
    public List<ZaznamRow> Zaznamy;
    public List<TypStitku> TypyStitku;
    public List<Stitek> Stitky;
    public List<TypCertifikatu> TypyCertifikatu;
    public List<ZdrojKvalifikovanychCasovychRazitek> ZdrojeRazitek;
    public List<TypOpravneni> TypyOpravneni;
    public List<Firma> Firmy;
    public List<int> FirmySLogem;
    public List<TypGeodetickeEvidence> TypyGeodetickeEvidence;
    public List<TypGeodetickePrace> TypyGeodetickePrace;
    public List<TechnologieGeodetickehoMereni> TechnologieGeodetickehoMereni;
    public List<StavebniObjektStranaAInfo> StranyA;
    public List<TypDokumentaceStavby> TypyDokumentace;
    public List<StupenProjektoveDokumentace> StupneDokumentace;
    public List<TypUcastnikaVystavby> TypyUcastniku;
    public List<SpecialniVlastnostOsoby> SpecialniVlastnosti;
    // Přílohy k deníku (by SO ID): no route of RestApiClient reads them yet.
    public Dictionary<int, List<PrilohaKeStavebnimuDeniku>> Prilohy;
    public List<TypPracovniSkupiny> TypyPracovniSkupiny;
    public List<KategorieTypuStrojeSimple> KategorieTypuStroju;
    public ImportSource Zdroj;
    public List<Call> Calls;

    public List<EmailRequest> Emails = [];
    public List<Opravneni> Opravneni = [];
    public List<Certifikat> Certifikaty = [];
    public Dictionary<int, byte[]> ObrazkyPodpisu = [], SignedPdfs = [];
    public Dictionary<int, CertifikatInfoPdf> InfoStranky = [];
    public List<ZaznamPodepsaniZaznamu> Podpisy = [];
    public List<GeodetickyProtokol> Protokoly = [];
    public List<PracovniSkupina> PracovniSkupiny = [];
    public List<TypStroje> TypyStroju = [];
    public List<ZaznamOPouzitiOsoby> PouzitiOsob = [];
    public List<ZaznamOPouzitiTypuStroje> PouzitiStroju = [];

    public static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

    public static Store Load(string path, string baseUrl)
    {
        var s = JsonConvert.DeserializeObject<Store>(File.ReadAllText(path), Server.Settings);
        foreach (var r in s.GlobalRoles) r.Rights = s.GlobalRoleRights[r.ID].Select(GlobalRight).ToList();
        foreach (var r in s.Roles) r.Rights = s.RoleRights[r.ID].Select(Right).ToList();
        foreach (var so in s.Stavby.SelectMany(st => st.StavebniObjekty))
            (so.Rada, so.TypFidic) = (s.RadySO.Get(so.Rada.ID, "Řada SO"), s.TypyFidic.Get(so.TypFidic.ID, "Typ FIDIC"));
        foreach (var st in s.Stitky)
            (st.Autor, st.Stavba, st.Typ) = (s.User(st.Autor.ID), s.StavbaSimple(st.Stavba.ID), s.TypyStitku.Get(st.Typ.ID, "Typ štítku"));
        // Record dates move so that the newest record is from today.
        var shift = DateTime.Today - s.Zaznamy.Max(z => z.VztahujeSeKeDni ?? z.DatumVytvoreni).Date;
        foreach (var z in s.Zaznamy) (z.DatumVytvoreni, z.VztahujeSeKeDni, z.DatumPodpisu) = (z.DatumVytvoreni + shift, z.VztahujeSeKeDni + shift, z.DatumPodpisu + shift);
        foreach (var z in s.ZdrojeRazitek)
            (z.ZdrojCasovychRazitekUrl, z.PocetRazitekURL) = (z.ZdrojCasovychRazitekUrl.Replace("{base}", baseUrl), z.PocetRazitekURL.Replace("{base}", baseUrl));
        return s;
    }

    public static GlobalUserRight GlobalRight(int id) => new() { ID = id, Nazev = ((GlobalUserRightEnum)id).ToString().Replace('_', ' '), SystemSubmodule = Submodule(1, "Globální práva") };

    public static UserRight Right(int id) => new() { ID = id, Nazev = ((UserRightEnum)id).ToString().Replace('_', ' '), SystemSubmodule = Submodule(2, "Práva na stavebních denících") };

    static Selnotor.Authorization.API.SystemModules.Models.SystemSubmodule Submodule(int id, string nazev) => new() { ID = id, Nazev = nazev, Module = new() { ID = 1, Nazev = "Podepisovač" } };

    public User User(int id) => Users.Get(id, "Uživatel");

    public Role Role(int id) => Roles.Get(id, "Role");

    public Firma Firma(int id) => Firmy.Get(id, "Firma");

    public StavebniObjektSimple SO(int id) =>
        Stavby.SelectMany(st => st.StavebniObjekty).Where(so => !so.Deleted).Get(id, "Stavební objekt");

    public Stavba StavbaOfSO(int soID) => Stavby.First(st => st.StavebniObjekty.Any(so => so.ID == soID));

    public StavbaSimple StavbaSimple(int id)
    {
        var st = Stavby.Get(id, "Stavba");
        return new() { ID = st.ID, Nazev = st.Nazev };
    }

    public StavebniObjekt SOFull(int id)
    {
        var so = SO(id);
        return new() { ID = so.ID, Nazev = so.Nazev, Rada = so.Rada, TypFidic = so.TypFidic, DenikUzamcen = so.DenikUzamcen, Stavba = StavbaSimple(StavbaOfSO(id).ID) };
    }

    public HashSet<GlobalUserRightEnum> GlobalRights(int userID) =>
        UserGlobalRoles.GetValueOrDefault(userID, []).SelectMany(r => GlobalRoles.Get(r, "Globální role").Rights).Select(r => (GlobalUserRightEnum)r.ID).ToHashSet();

    public List<Role> RolesOn(int userID, int soID) =>
        UserRoles.Where(l => l.UserID == userID && l.SOID == soID).SelectMany(l => l.RoleIDs).Distinct().Select(Role).ToList();

    public HashSet<UserRightEnum> RightsOn(int userID, int soID) =>
        RolesOn(userID, soID).SelectMany(r => r.Rights).Select(r => (UserRightEnum)r.ID).ToHashSet();

    // IDs of the SOs (not deleted) where the user has a role, optionally only those where a role gives the right.
    public List<int> SOsOf(int userID, UserRightEnum? right = null) =>
        UserRoles.Where(l => l.UserID == userID).Select(l => l.SOID).Distinct()
            .Where(so => Stavby.Any(st => st.StavebniObjekty.Any(x => x.ID == so && !x.Deleted)) && (right == null || RightsOn(userID, so).Contains(right.Value))).ToList();

    // A tiny one-page PDF with the given lines (Helvetica, diacritics dropped).
    public static byte[] Pdf(params string[] lines)
    {
        static string Esc(string t) => new string(t.Normalize(NormalizationForm.FormD).Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark && ch < 128).ToArray())
            .Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        var content = "BT /F1 12 Tf 50 800 Td 16 TL " + string.Concat(lines.Select(l => $"({Esc(l)}) '\n")) + "ET";
        string[] objs =
        [
            "<</Type/Catalog/Pages 2 0 R>>",
            "<</Type/Pages/Kids[3 0 R]/Count 1>>",
            "<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]/Resources<</Font<</F1 4 0 R>>>>/Contents 5 0 R>>",
            "<</Type/Font/Subtype/Type1/BaseFont/Helvetica/Encoding/WinAnsiEncoding>>",
            $"<</Length {content.Length}>>stream\n{content}\nendstream",
        ];
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objs.Length; i++)
        {
            offsets.Add(pdf.Length);
            pdf.Append($"{i + 1} 0 obj\n{objs[i]}\nendobj\n");
        }
        var xref = pdf.Length;
        pdf.Append($"xref\n0 {objs.Length + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets) pdf.Append($"{o:D10} 00000 n \n");
        pdf.Append($"trailer\n<</Size {objs.Length + 1}/Root 1 0 R>>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }
}
