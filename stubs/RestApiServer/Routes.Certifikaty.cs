// Stand-in for the real REST API server: certificates, permissions/authorisations (oprávnění), companies (firmy).
using System.Text.RegularExpressions;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob.In;
using IXNEDEX.Selnotor.RestApi.Models;

namespace RestApiServer;

public partial class Server
{
    void CertifikatyRoutes()
    {
        routes["GetAllCertifikaty"] = (c, a) => s.Certifikaty.Where(x => x.User.ID == c.Me).ToList();
        routes["GetAllCertifikatyAllUsers"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Certifikaty_Uzivatelu_SELECT);
            return s.Certifikaty;
        };
        routes["GetCertifikatyForUser"] = (c, a) =>
        {
            var id = a.A<int>(0);
            Own(c, id, GlobalUserRightEnum.Certifikaty_Uzivatelu_SELECT);
            return s.Certifikaty.Where(x => x.User.ID == id).ToList();
        };
        routes["GetCertifikatObrazekPodpisu"] = (c, a) => s.ObrazkyPodpisu.GetValueOrDefault(CertFor(c, a.A<int>(0), true).ID);
        routes["SetCertifikatObrazekPodpisu"] = (c, a) =>
        {
            var (cert, dto) = (CertFor(c, a.A<int>(0), false), a.A<CertifikatObrazekPodpisuUpsertDTO>(1));
            if (dto?.Image == null) throw Invalid("Chybí obrázek podpisu.");
            (s.ObrazkyPodpisu[cert.ID], cert.HasSignatureImage) = (dto.Image, true);
            if (dto.UpdatedSignedCertificateInfoPagePdf != null) s.InfoStranky[cert.ID] = new() { Data = dto.UpdatedSignedCertificateInfoPagePdf, Vytvoreno = DateTime.Now };
            return NoContent;
        };
        routes["DeleteCertifikatObrazekPodpisu"] = (c, a) =>
        {
            var (cert, pdf) = (CertFor(c, a.A<int>(0), false), a.A<byte[]>(1));
            if (cert.Typ.PovinnyObrazekPodpisu) throw Invalid($"Certifikát typu {cert.Typ.Nazev} musí mít obrázek podpisu.");
            s.ObrazkyPodpisu.Remove(cert.ID);
            cert.HasSignatureImage = false;
            if (pdf != null) s.InfoStranky[cert.ID] = new() { Data = pdf, Vytvoreno = DateTime.Now };
            return NoContent;
        };
        routes["GetCertifikatPodepsanaPdfInfoStranka"] = (c, a) =>
        {
            var cert = CertFor(c, a.A<int>(0), true);
            return s.InfoStranky.GetValueOrDefault(cert.ID) ?? throw new ApiError(404, "NotFoundException", $"Certifikát ID {cert.ID} nemá podepsanou informační stránku.");
        };
        routes["SetCertifikatPodepsanaPdfInfoStranka"] = (c, a) =>
        {
            var (cert, pdf) = (CertFor(c, a.A<int>(0), false), a.A<byte[]>(1));
            s.InfoStranky[cert.ID] = new() { Data = pdf ?? throw Invalid("Chybí PDF."), Vytvoreno = DateTime.Now };
            return NoContent;
        };
        routes["CertifikatExistsWithHash"] = (c, a) => s.Certifikaty.Any(x => string.Equals(x.Sha1Hash, a.A<string>(0), StringComparison.OrdinalIgnoreCase));
        routes["GetTypCertifikatu"] = (c, a) => s.TypyCertifikatu.Get(a.A<int>(0), "Typ certifikátu");
        routes["InsertCertifikat"] = (c, a) =>
        {
            var d = a.A<CertifikatInsertDTO>(0) ?? throw Invalid("Chybí údaje certifikátu.");
            Own(c, d.UserID, GlobalUserRightEnum.Certifikaty_INSERT_Certifikat_S_Cizim_Jmenem);
            if (string.IsNullOrWhiteSpace(d.Sha1Hash) || s.Certifikaty.Any(x => string.Equals(x.Sha1Hash, d.Sha1Hash, StringComparison.OrdinalIgnoreCase)))
                throw Invalid("Certifikát s tímto otiskem SHA-1 už je v systému (nebo otisk chybí).");
            var typ = s.TypyCertifikatu.Get(d.TypID, "Typ certifikátu");
            if (typ.PovinnyObrazekPodpisu && d.ObrazekPodpisu == null) throw Invalid($"Certifikát typu {typ.Nazev} musí mít obrázek podpisu.");
            var opr = d.OpravneniID is int o ? s.Opravneni.Get(o, "Oprávnění") : null;
            var cert = new Certifikat
            {
                ID = s.Certifikaty.NextID(), User = s.User(d.UserID), Typ = typ, Sha1Hash = d.Sha1Hash, ValidFrom = d.ZacatekPlatnosti, ValidUntil = d.KonecPlatnosti,
                Issuer = d.Vystavitel, Subject = d.VystavenoPro, HasSignatureImage = d.ObrazekPodpisu != null, DatumVlozeni = DateTime.Now,
                Opravneni = opr == null ? null : new() { ID = opr.ID, Typ = TypOpravneniSimple(opr.Typ.ID), Cislo = opr.Cislo, Obory = opr.Obory },
                ZdrojKvalifikovanychCasovychRazitek = d.ZdrojKvalifikovanychCasovychRazitekID is int z ? s.ZdrojeRazitek.Get(z, "Zdroj časových razítek") : null,
            };
            s.Certifikaty.Add(cert);
            if (d.ObrazekPodpisu != null) s.ObrazkyPodpisu[cert.ID] = d.ObrazekPodpisu;
            if (d.PodepsanaStranka != null) s.InfoStranky[cert.ID] = new() { Data = d.PodepsanaStranka, Vytvoreno = DateTime.Now };
            return NoContent;
        };
        routes["CanDeleteCertifikat"] = (c, a) => s.Podpisy.All(p => p.Certifikat.ID != CertFor(c, a.A<int>(0), true).ID);
        routes["DeleteCertifikat"] = (c, a) =>
        {
            var cert = CertFor(c, a.A<int>(0), false);
            if (s.Podpisy.Any(p => p.Certifikat.ID == cert.ID)) throw Invalid("Certifikátem už byly podepsány záznamy, nelze ho smazat.");
            s.Certifikaty.Remove(cert);
            return NoContent;
        };

        routes["GetAllOpravneni"] = (c, a) => s.Opravneni.Where(o => o.User.ID == c.Me).ToList();
        routes["GetAllOpravneniForUser"] = (c, a) =>
        {
            var id = a.A<int>(0);
            Own(c, id, GlobalUserRightEnum.Opravneni_Uzivatelu_SELECT);
            return s.Opravneni.Where(o => o.User.ID == id).ToList();
        };
        routes["GetAllOpravneniAllUsers"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Opravneni_Uzivatelu_SELECT);
            return s.Opravneni;
        };
        routes["InsertOpravneni"] = (c, a) =>
        {
            var d = a.A<OpravneniInsertDTO>(0) ?? throw Invalid("Chybí údaje oprávnění.");
            if (d.UserID != c.Me) throw Forbidden("Oprávnění lze vložit jen sobě.");
            var typ = s.TypyOpravneni.Get(d.TypOpravneniID, "Typ oprávnění");
            if (typ.RegexProValidaciCislaOpravneni != null && !Regex.IsMatch(d.Cislo ?? "", typ.RegexProValidaciCislaOpravneni))
                throw Invalid($"Číslo oprávnění {d.Cislo} nemá správný formát: {typ.VysvetleniFormatuCislaOpravneni}");
            if (typ.MaObory && d.OboryIDs.Count == 0) throw Invalid("Vyberte alespoň jeden obor.");
            if (typ.MaximalneJednoPlatneOpravneniTohotoTypuNaOsobu && s.Opravneni.Any(o => o.User.ID == d.UserID && o.Typ.ID == typ.ID && o.JeCasovePlatne()))
                throw Invalid($"Platné oprávnění typu {typ.Nazev} už máte.");
            var opr = new Opravneni
            {
                ID = s.Opravneni.NextID(), User = s.User(d.UserID), Typ = typ, Cislo = d.Cislo, PlatnostOd = d.PlatnostOd, PlatnostDo = d.PlatnostDo,
                Obory = d.OboryIDs.Select(id => (typ.DostupneObory ?? []).Get(id, "Obor")).ToList(),
                Stupen = d.StupenID is int st ? (typ.DostupneStupneOpravneni ?? []).Get(st, "Stupeň") : null,
                DodatecneUdaje = d.DodatecneUdajeIDs.Select(id => (typ.DostupneDodatecneUdaje ?? []).Get(id, "Dodatečný údaj")).ToList(),
                Vytvoreno = DateTime.Now, NahranPdfDoklad = d.PdfDoklad != null,
            };
            s.Opravneni.Add(opr);
            if (d.CertifikatID is int cid) CertFor(c, cid, false).Opravneni = new() { ID = opr.ID, Typ = TypOpravneniSimple(typ.ID), Cislo = opr.Cislo, Obory = opr.Obory };
            return NoContent;
        };
        routes["DeleteOpravneni"] = (c, a) =>
        {
            var o = s.Opravneni.Get(a.A<int>(0), "Oprávnění");
            if (o.User.ID != c.Me) throw Forbidden("Smazat lze jen vlastní oprávnění.");
            s.Opravneni.Remove(o);
            s.Certifikaty.Where(x => x.Opravneni?.ID == o.ID).ToList().ForEach(x => x.Opravneni = null);
            return NoContent;
        };
        routes["GetTypyOpravneni"] = (c, a) => s.TypyOpravneni;
        routes["GetOboryOpravneni"] = (c, a) => s.TypyOpravneni.Get(a.A<int>(0), "Typ oprávnění").DostupneObory ?? [];

        routes["GetAllFirmy"] = (c, a) => s.Firmy;
        routes["GetFirmaLogo"] = (c, a) => s.Logo(s.Firma(a.A<int>(0)).ID);
    }

    // Own certificate, or (for reading) anybody's with the right to see users' certificates.
    Certifikat CertFor(Ctx c, int id, bool read)
    {
        var cert = s.Certifikaty.Get(id, "Certifikát");
        if (cert.User.ID != c.Me && (!read || !Has(c, GlobalUserRightEnum.Certifikaty_Uzivatelu_SELECT))) throw Forbidden("Certifikát patří jinému uživateli.");
        return cert;
    }

    TypOpravneniSimple TypOpravneniSimple(int id)
    {
        var t = s.TypyOpravneni.Get(id, "Typ oprávnění");
        return new() { ID = t.ID, Nazev = t.Nazev, Popis = t.Popis, Zkratka = t.Zkratka, NazevCislaOpravneni = t.NazevCislaOpravneni, NazevRozsahuOpravneni = t.NazevRozsahuOpravneni };
    }

    static CertifikatSimple CertifikatSimple(Certifikat c) => new()
    {
        ID = c.ID, Typ = new() { ID = c.Typ.ID, Nazev = c.Typ.Nazev }, Sha1Hash = c.Sha1Hash, ZacatekPlatnosti = c.ValidFrom,
        KonecPlatnosti = c.ValidUntil, Vystavitel = c.Issuer, VystavenoPro = c.Subject,
    };
}
