// Stand-in for the real REST API server: constructions, records (záznamy) with their PDFs and signing, labels (štítky).
using Uzivatel = IXNEDEX.API.Models.Uzivatel;
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Podpisy.Out;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Models;
using Newtonsoft.Json.Linq;

namespace RestApiServer;

public partial class Server
{
    /// <summary>
    /// Registers routes for constructions, records with their PDFs and signatures, and labels, all
    /// working over the in-memory store s. Visibility rests on s.SOsOf. A user sees constructions
    /// that StavbaWith cuts down to the undeleted SOs where the user holds a role. ZaznamFor lets a
    /// record through when the user wrote it or has a role on its SO, and otherwise requires a
    /// global right. Signing takes an uploaded PDF, checked only for its "%PDF-" header, and Sign
    /// then stores the bytes, stamps the record's signing date and adds a signature entry, which
    /// Podpisy later filters using position-based arguments. The check routes report, for each
    /// record, which required authorisation types the user lacks among their valid ones, and
    /// whether the SO's series falls outside the series that the user's ČKAIT fields allow.
    /// </summary>
    void ZaznamyRoutes()
    {
        routes["GetAuthorizedStavby"] = (c, a) => AuthorizedStavby(c, null);
        routes["GetAuthorizedStavbyForRight"] = (c, a) => AuthorizedStavby(c, a.A<UserRightEnum>(0));
        routes["GetAllStavby"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Stavby_A_Stavebni_Objekty_SELECT);
            return s.Stavby.Where(st => !st.Disabled).Select(st => StavbaWith(st, so => true)).ToList();
        };
        routes["GetStavba"] = (c, a) =>
        {
            var st = s.Stavby.Where(x => !x.Disabled).Get(a.A<int>(0), "Stavba");
            if (Has(c, GlobalUserRightEnum.Stavby_A_Stavebni_Objekty_SELECT)) return StavbaWith(st, so => true);
            var mine = s.SOsOf(c.Me);
            return st.StavebniObjekty.Any(so => mine.Contains(so.ID)) ? StavbaWith(st, mine.Contains) : throw Forbidden("Na této stavbě nemáte žádnou roli.");
        };

        routes["GetAllZaznamyKPodepsani"] = (c, a) => Zaznamy(a.A<int>(0), z => z.DatumPodpisu == null && z.AutorID == c.Me);
        routes["GetAllPodepsaneZaznamy"] = (c, a) =>
        {
            var so = a.A<int>(0);
            if (!s.SOsOf(c.Me).Contains(so)) Need(c, GlobalUserRightEnum.Podepsane_Zaznamy_Libovolneho_Deniku);
            return Zaznamy(so, z => z.DatumPodpisu != null && InRange(z, a));
        };
        routes["GetAllNepodepsaneZaznamyLibovolnyDenik"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Nepodepsane_Zaznamy_Libovolneho_Deniku);
            return Zaznamy(a.A<int>(0), z => z.DatumPodpisu == null && InRange(z, a));
        };
        routes["GetZaznamInfo"] = (c, a) =>
        {
            var z = s.Zaznamy.Get(a.A<int>(0), "Záznam");
            return new ZaznamInfo { ID = z.ID, TypID = z.TypID, VztahujeSeKeDni = z.VztahujeSeKeDni ?? z.DatumVytvoreni, StavebniDenik = s.SOFull(z.SOID) };
        };
        routes["GetZaznamPdf"] = (c, a) => ZaznamPdf(c, a.A<int>(0));
        routes["GetSignedZaznamPdf"] = (c, a) =>
        {
            var z = ZaznamFor(c, a.A<int>(0));
            return s.SignedPdfs.TryGetValue(z.ID, out var pdf) ? pdf : throw new ApiError(404, "NotFoundException", $"Záznam ID {z.ID} není podepsán.");
        };
        routes["UploadSignedZaznamPdf"] = (c, a) =>
        {
            var dto = a.A<ZaznamPodepsaniZaznamuRestApiInsertDTO>(0) ?? throw Invalid("Chybí data podpisu.");
            var z = s.Zaznamy.Get(dto.ZaznamID, "Záznam");
            var cert = s.Certifikaty.Get(dto.CertifikatID, "Certifikát");
            if (z.AutorID != c.Me || cert.User.ID != c.Me) throw Forbidden("Podepsat lze jen vlastní záznam vlastním certifikátem.");
            if (z.DatumPodpisu != null) throw Invalid($"Záznam ID {z.ID} už je podepsán.");
            if (dto.Data == null || dto.Data.Length < 5 || System.Text.Encoding.ASCII.GetString(dto.Data, 0, 5) != "%PDF-") throw Invalid("Podepsaný dokument není PDF.");
            Sign(z, cert, dto.Data, dto.DatumPodpisu, dto.PoruseniOboruAutorizaceCkait);
            return NoContent;
        };
        routes["GetVyzadovaneTypyOpravneniKPodpisuZaznamu"] = (c, a) => (a.A<List<int>>(0) ?? []).Select(id =>
        {
            var z = ZaznamFor(c, id);
            var roles = s.RolesOn(c.Me, z.SOID);
            var required = roles.SelectMany(r => s.RolePovinneTypyOpravneni.GetValueOrDefault(r.ID, [])).Distinct().ToList();
            var held = s.Opravneni.Where(o => o.User.ID == c.Me && o.JeCasovePlatne()).Select(o => o.Typ.ID).ToList();
            return new KontrolaOpravneniProPodpisZaznamuResult
            {
                ZaznamID = z.ID, StavebniObjekt = s.SO(z.SOID), Role = roles, IsGodMode = Has(c, GlobalUserRightEnum.Skip_Kontrola_Typu_Opravneni_Pro_Roli_Pro_Podpis_Zaznamu),
                VyzadovanaOpravneni = required.Select(TypOpravneniSimple).ToList(),
                ChybejiciTypyOpravneni = required.Except(held).Select(TypOpravneniSimple).ToList(),
            };
        }).ToList();
        routes["GetPravoPodepsatZaznamyPodleOboruAutorizaceCkait"] = (c, a) =>
        {
            var ckait = AutorizaceCkait(c.Me);
            var rady = ckait?.Obory.SelectMany(o => o.PovoleneRadySO).DistinctBy(r => r.ID).ToList() ?? [];
            var godMode = Has(c, GlobalUserRightEnum.Skip_Kontrola_Oboru_Autorizace_CKAIT_Pro_Podepsani_Zaznamu_Na_Rade_SO);
            return (a.A<List<int>>(0) ?? []).Select(id =>
            {
                var z = ZaznamFor(c, id);
                var so = s.SO(z.SOID);
                return new KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult
                {
                    ZaznamID = z.ID, StavebniObjekt = so, Role = s.RolesOn(c.Me, z.SOID), AutorizaceCkait = ckait, AutorizovaneRady = rady,
                    IsGodMode = godMode, PoruseniOboruAutorizaceCkait = rady.All(r => r.ID != so.Rada.ID),
                };
            }).ToList();
        };
        routes["GetAutorizaceCkait"] = (c, a) => AutorizaceCkait(c.Me);
        routes["GetZaznamyPodepsaniZaznamu"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Zaznamy_Podepsani_Zaznamu_SELECT);
            return Podpisy(a.A<int?>(0), a, 1);
        };
        routes["GetCurentUserZaznamyPodepsaniZaznamu"] = (c, a) => Podpisy(c.Me, a, 0);

        routes["GetAllStitky"] = (c, a) =>
        {
            var stavba = a.A<int?>(0);
            var all = Has(c, GlobalUserRightEnum.Stitky_Vsech_Uzivatelu_SELECT);
            return s.Stitky.Where(st => (stavba == null || st.Stavba.ID == stavba) && (all || st.Autor.ID == c.Me)).ToList();
        };
        routes["AssociateZaznamyToStitek"] = (c, a) =>
        {
            var st = MyStitek(c, a.A<int>(0));
            var add = (a.A<List<int>>(1) ?? []).Distinct().Where(id => !st.ZaznamIDs.Contains(id)).ToList();
            add.ForEach(id => { if (s.StavbaOfSO(s.Zaznamy.Get(id, "Záznam").SOID).ID != st.Stavba.ID) throw Invalid($"Záznam ID {id} není ze stavby štítku."); });
            st.ZaznamIDs.AddRange(add);
            return add.Count;
        };
        routes["UnassociateZaznamyFromStitek"] = (c, a) =>
        {
            var ids = a.A<List<int>>(1) ?? [];
            return MyStitek(c, a.A<int>(0)).ZaznamIDs.RemoveAll(ids.Contains);
        };
        routes["DeleteStitek"] = (c, a) =>
        {
            s.Stitky.Remove(MyStitek(c, a.A<int>(0)));
            return NoContent;
        };
    }

    List<Stavba> AuthorizedStavby(Ctx c, UserRightEnum? right)
    {
        var mine = s.SOsOf(c.Me, right);
        return s.Stavby.Where(st => !st.Disabled && st.StavebniObjekty.Any(so => mine.Contains(so.ID))).Select(st => StavbaWith(st, mine.Contains)).ToList();
    }

    static Stavba StavbaWith(Stavba st, Func<int, bool> so) =>
        new() { ID = st.ID, Nazev = st.Nazev, Disabled = st.Disabled, StavebniObjekty = st.StavebniObjekty.Where(x => !x.Deleted && so(x.ID)).ToList() };

    static bool InRange(Store.ZaznamRow z, JArray a)
    {
        var day = (z.VztahujeSeKeDni ?? z.DatumVytvoreni).Date;
        return day >= a.A<DateTime>(1).Date && day <= a.A<DateTime>(2).Date;
    }

    List<ZaznamBase> Zaznamy(int soID, Func<Store.ZaznamRow, bool> filter)
    {
        s.SO(soID);
        return s.Zaznamy.Where(z => z.SOID == soID && filter(z)).Select(z => new ZaznamBase
        {
            ID = z.ID, Typ = s.TypyZaznamu.Get(z.TypID, "Typ záznamu"), Autor = Uzivatel(z.AutorID), StavebniObjekt = s.SO(z.SOID),
            Stavba = StavbaWith(s.StavbaOfSO(z.SOID), so => true), Text = z.Text, DatumVytvoreni = z.DatumVytvoreni,
            VztahujeSeKeDni = z.VztahujeSeKeDni, DatumPodpisu = z.DatumPodpisu,
        }).ToList();
    }

    Uzivatel Uzivatel(int id)
    {
        var u = s.User(id);
        return new() { ID = u.ID, Jmeno = u.Jmeno, Prijmeni = u.Prijmeni, TitulyPredJmenem = u.TitulyPredJmenem, TitulyZaJmenem = u.TitulyZaJmenem, Email = u.Email, Telefon = u.Telefon, Firma = u.Firma, Disabled = u.Disabled };
    }

    // A record the user may see: own, on an SO where the user has a role, or any with a right over all diaries.
    Store.ZaznamRow ZaznamFor(Ctx c, int id)
    {
        var z = s.Zaznamy.Get(id, "Záznam");
        if (z.AutorID != c.Me && !s.SOsOf(c.Me).Contains(z.SOID))
            Need(c, GlobalUserRightEnum.Nepodepsane_Zaznamy_Libovolneho_Deniku, GlobalUserRightEnum.Podepsane_Zaznamy_Libovolneho_Deniku);
        return z;
    }

    byte[] ZaznamPdf(Ctx c, int id)
    {
        var z = ZaznamFor(c, id);
        var so = s.SO(z.SOID);
        return Store.Pdf($"IXNEDEX - zaznam ID {z.ID}", $"Stavba: {s.StavbaOfSO(z.SOID).Nazev}", $"Stavebni objekt: {so.Nazev}",
            $"Typ: {s.TypyZaznamu.Get(z.TypID, "Typ záznamu").Nazev}", $"Autor: {s.User(z.AutorID).FullName}",
            $"Vztahuje se ke dni: {z.VztahujeSeKeDni ?? z.DatumVytvoreni:d. M. yyyy}", z.Text ?? "");
    }

    void Sign(Store.ZaznamRow z, IXNEDEX.Selnotor.API.Models.Certifikaty.Certifikat cert, byte[] pdf, DateTime datum, bool poruseni)
    {
        s.SignedPdfs[z.ID] = pdf;
        (z.DatumPodpisu, z.PoruseniOboruAutorizaceCkait) = (datum, poruseni);
        s.Podpisy.Add(new ZaznamPodepsaniZaznamu
        {
            ID = s.Podpisy.Count + 1, User = s.User(z.AutorID), DatumPodpisu = datum, ZaznamID = z.ID, Certifikat = CertifikatSimple(cert),
            StavebniObjekt = s.SOFull(z.SOID), PoruseniOboruAutorizaceCkait = poruseni,
        });
    }

    // Filters from position `from` on: SO ID, date from, date to (each null = all), then "only unauthorised" flag.
    List<ZaznamPodepsaniZaznamu> Podpisy(int? userID, JArray a, int from)
    {
        var (so, od, doDne, pouzeNeopravnene) = (a.A<int?>(from), a.A<DateTime?>(from + 1), a.A<DateTime?>(from + 2), a.A<bool>(from + 3));
        return s.Podpisy.Where(p => (userID == null || p.User.ID == userID) && (so == null || p.StavebniObjekt.ID == so)
            && (od == null || p.DatumPodpisu.Date >= od.Value.Date) && (doDne == null || p.DatumPodpisu.Date <= doDne.Value.Date)
            && (!pouzeNeopravnene || p.PoruseniOboruAutorizaceCkait)).ToList();
    }

    // The user's valid ČKAIT authorisation with the SO series each field allows, or null.
    OpravneniSimpleWithRadySO AutorizaceCkait(int userID)
    {
        var o = s.Opravneni.FirstOrDefault(o => o.User.ID == userID && o.Typ.ID == (int)TypOpravneniEnum.CKAIT && o.JeCasovePlatne());
        return o == null ? null : new()
        {
            ID = o.ID, Typ = TypOpravneniSimple(o.Typ.ID), Cislo = o.Cislo,
            Obory = o.Obory.Select(ob => new OborOpravneniWithRadaSO
            {
                ID = ob.ID, Nazev = ob.Nazev, Kod = ob.Kod,
                PovoleneRadySO = s.OborRadySO.GetValueOrDefault(ob.ID, []).Select(r => s.RadySO.Get(r, "Řada SO")).ToList(),
            }).ToList(),
        };
    }

    IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky.Stitek MyStitek(Ctx c, int id)
    {
        var st = s.Stitky.Get(id, "Štítek");
        return st.Autor.ID == c.Me ? st : throw Forbidden("Štítek patří jinému uživateli.");
    }
}
