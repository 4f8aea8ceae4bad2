// Stand-in for the real REST API server: geodetic evidence, Strana A (diary identification data), work groups and machinery.
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.In;
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.ZaznamyOPouziti;
using IXNEDEX.Selnotor.API.Models.StranaA;
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using IXNEDEX.Selnotor.API.Models.Workflow;

namespace RestApiServer;

public partial class Server
{
    /// <summary>
    /// Registers handlers in the routes table, keyed by operation name, each taking a context c and
    /// an argument array a that is read by position. The handlers cover geodetic protocols, Strana
    /// A data, documentation, construction participants, role settings, work groups, usage records,
    /// and machine types with their category tree. Most handlers first check a right: Need checks a
    /// global right, NeedOn checks a right on one SO through s.RightsOn, and NeedOnStavba accepts
    /// the right on any SO of the construction. They then read or change the in-memory collections
    /// in s, and new rows get IDs from NextID. StranaA adds an empty Strana A for an SO the first
    /// time one is asked for, so later reads and inserts always find one. Kategorie follows
    /// ParentID links upward and inserts each category at the front, so PathFromRoot runs from root
    /// to leaf, and KategorieTree builds the child tree recursively.
    /// </summary>
    void StavbyRoutes()
    {
        routes["GetGeodetickeProtokoly"] = (c, a) =>
        {
            var (typ, stavba) = ((int)a.A<TypGeodetickeEvidenceEnum>(0), a.A<int>(1));
            var sos = s.SOsOf(c.Me, GeoRight(typ, 0));
            return s.Protokoly.Where(p => p.TypGeodetickeEvidence.ID == typ && p.StavebniObjekt.Stavba.ID == stavba && sos.Contains(p.StavebniObjekt.ID)).ToList();
        };
        routes["GetAllGeodetickeProtokoly"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Geodeticke_Protokoly_Vsech_Uzivatelu_SELECT);
            return s.Protokoly;
        };
        routes["GetGeodetickyProtokol"] = (c, a) => s.Protokoly.FirstOrDefault(p => p.Overil.ID == a.A<int>(0) && p.PoradoveCisloVEvidenciAZI == a.A<string>(1));
        routes["InsertGeodetickyProtokol"] = (c, a) =>
        {
            var d = a.A<GeodetickyProtokolInsertDTO>(0) ?? throw Invalid("Chybí údaje protokolu.");
            var typ = (int)d.TypGeodetickeEvidence;
            NeedOn(c, d.StavebniObjektID, GeoRight(typ, 1));
            if (s.Protokoly.Any(p => p.Overil.ID == d.OverilID && p.PoradoveCisloVEvidenciAZI == d.PoradoveCisloVEvidenciAZI))
                throw Invalid($"Protokol s pořadovým číslem {d.PoradoveCisloVEvidenciAZI} ověřovatele ID {d.OverilID} už je v evidenci.");
            var so = s.SOFull(d.StavebniObjektID);
            s.Protokoly.Add(new GeodetickyProtokol
            {
                ID = s.Protokoly.NextID(), DatumVlozeni = DateTime.Now, Autor = c.User, Nazev = d.Nazev, StavebniObjekt = so, Vrstva = d.Vrstva, Meril = d.Meril,
                VztahujeSeKObdobiOd = d.VztahujeSeKObdobiOd, VztahujeSeKObdobiDo = d.VztahujeSeKObdobiDo, Overil = s.User(d.OverilID), DatumOvereni = d.DatumOvereni,
                PoradoveCisloVEvidenciAZI = d.PoradoveCisloVEvidenciAZI, TypGeodetickeEvidence = s.TypyGeodetickeEvidence.Get(typ, "Typ geodetické evidence"),
                TypGeodetickePrace = s.TypyGeodetickePrace.Get(d.TypGeodetickePraceID, "Typ geodetické práce"),
                TypTechnologieGeodetickehoMereni = s.TechnologieGeodetickehoMereni.Get(d.TypTechnologieGeodetickehoMereniID, "Technologie měření"),
                StaniceniOd = d.StaniceniOd, StaniceniDo = d.StaniceniDo, UlozenoVeSpisu = d.UlozenoVeSpisu, Poznamka = d.Poznamka, PredanoTomuKdoObjednal = d.PredanoTomuKdoObjednal,
                CisloVRamciSO = s.Protokoly.Count(p => p.TypGeodetickeEvidence.ID == typ && p.StavebniObjekt.ID == so.ID) + 1,
                CisloVRamciStavby = s.Protokoly.Count(p => p.TypGeodetickeEvidence.ID == typ && p.StavebniObjekt.Stavba.ID == so.Stavba.ID) + 1,
                ZaznamyOZmene = [new() { Autor = c.User, Datum = DateTime.Now, TypZmeny = new() { ID = (int)TypZmenyEnum.GeodetickyProtokol_Default, Nazev = "Vložení protokolu" } }],
                TypWorkflowable = TypWorkflowableEnum.GeodetickyProtokol, Stav = new() { ID = 1, Nazev = "Evidován" }, ZaznamyZmenyStavu = [],
            });
            return NoContent;
        };
        routes["UpdateGeodetickyProtokolPoznamka"] = (c, a) =>
        {
            var p = s.Protokoly.Get(a.A<int>(0), "Geodetický protokol");
            NeedOn(c, p.StavebniObjekt.ID, (UserRightEnum)(15 + p.TypGeodetickeEvidence.ID));
            p.Poznamka = a.A<string>(1);
            p.ZaznamyOZmene.Add(new() { Autor = c.User, Datum = DateTime.Now, TypZmeny = new() { ID = (int)TypZmenyEnum.GeodetickyProtokol_Poznamka, Nazev = "Změna poznámky" } });
            return NoContent;
        };
        routes["DeleteGeodetickyProtokol"] = (c, a) =>
        {
            var p = s.Protokoly.Get(a.A<int>(0), "Geodetický protokol");
            NeedOn(c, p.StavebniObjekt.ID, GeoRight(p.TypGeodetickeEvidence.ID, 3));
            s.Protokoly.Remove(p);
            return NoContent;
        };
        routes["GetTypyGeodetickePrace"] = (c, a) => s.TypyGeodetickePrace;
        routes["GetTechnologieGeodetickehoMereni"] = (c, a) => s.TechnologieGeodetickehoMereni;

        routes["GetStranaAInfo"] = (c, a) =>
        {
            var so = a.A<int>(0);
            NeedOn(c, so, UserRightEnum.STRANA_A_SELECT);
            return StranaA(so);
        };
        routes["GetStranaAPdf"] = (c, a) =>
        {
            var i = StranaA(a.A<int>(0));
            NeedOn(c, i.ID, UserRightEnum.STRANA_A_SELECT);
            return Store.Pdf(
            [
                "Strana A - identifikacni udaje stavebniho deniku", $"Stavba: {i.StavebniObjekt.Stavba.Nazev}", $"Stavebni objekt: {i.StavebniObjekt.Nazev}",
                $"Sdruzeni zhotovitelu: {i.NazevSdruzeniZhotovitelu}", $"Misto stavby: {i.MistoStavby?.MistoStavby}",
                .. i.UcastniciVystavby.Select(u => $"Ucastnik vystavby: {u.Typ.Nazev} - {u.Firma.Nazev}"),
                .. i.Dokumentace.Select(d => $"Dokumentace: {d.Nazev} ({d.Typ.Nazev}, {d.DatumVydani:d. M. yyyy})"),
                .. i.Doklady.Select(d => $"Doklad: {d.Nazev} ({d.CisloJednaci})"),
            ]);
        };
        routes["GetAllTypDokumentaceStavby"] = (c, a) => s.TypyDokumentace;
        routes["GetAllStupenProjektoveDokumentace"] = (c, a) => s.StupneDokumentace;
        routes["GetDokumentaceStavby"] = (c, a) => Dokumentace(c, a.A<int>(0), UserRightEnum.STRANA_A_SELECT).d;
        routes["InsertDokumentaceStavby"] = (c, a) =>
        {
            var d = a.A<DokumentaceStavbyInsertDTO>(0) ?? throw Invalid("Chybí údaje dokumentace.");
            NeedOn(c, d.StavebniObjektID, UserRightEnum.DOKUMENTACE_STAVBY_INSERT);
            var dok = new DokumentaceStavby { ID = s.StranyA.SelectMany(i => i.Dokumentace).NextID(), DatumVlozeni = DateTime.Now, Vlozil = c.User };
            SetDokumentace(dok, d);
            StranaA(d.StavebniObjektID).Dokumentace.Add(dok);
            return NoContent;
        };
        routes["UpdateDokumentaceStavby"] = (c, a) =>
        {
            SetDokumentace(Dokumentace(c, a.A<int>(0), UserRightEnum.DOKUMENTACE_STAVBY_UPDATE).d, a.A<DokumentaceStavbyUpdateDTO>(1) ?? throw Invalid("Chybí údaje dokumentace."));
            return NoContent;
        };
        routes["GetAllAvailableTypyUcastnikuVystavby"] = (c, a) =>
            s.RolesOn(c.Me, s.SO(a.A<int>(0)).ID).SelectMany(r => s.RoleTypyUcastniku.GetValueOrDefault(r.ID, [])).Distinct().Order()
                .Select(id => s.TypyUcastniku.Get(id, "Typ účastníka výstavby")).ToList();
        routes["InsertUcastnikVystavby"] = (c, a) =>
        {
            var d = a.A<UcastnikVystavbyInsertDTO>(0) ?? throw Invalid("Chybí údaje účastníka výstavby.");
            NeedOn(c, d.StavebniObjektID, UserRightEnum.STRANA_A_UCASTNIK_VYSTAVBY_INSERT);
            var ucastnici = s.StranyA.SelectMany(i => i.UcastniciVystavby).ToList();
            var pusobeniID = ucastnici.SelectMany(u => u.PusobnostiOsob).NextID();
            var u = new UcastnikVystavby
            {
                ID = ucastnici.NextID(), Typ = s.TypyUcastniku.Get(d.TypUcastnikaVystavbyID, "Typ účastníka výstavby"), Firma = s.Firma(d.FirmaID),
                Vlozil = c.User, DatumVlozeni = DateTime.Now,
                PusobnostiOsob = d.PusobeniOsob.Select((p, i) => new PusobeniOsobyVeStavebnimDeniku
                {
                    ID = pusobeniID + i, Osoba = s.User(p.UserID), Role = new() { ID = p.RoleID, Nazev = s.Role(p.RoleID).Nazev }, Poradi = p.Poradi, Od = p.Od, Do = p.Do,
                    SpecialniVlastnosti = (p.SpecialniVlastnostiIDs ?? []).Select(id => s.SpecialniVlastnosti.Get(id, "Speciální vlastnost")).ToList(),
                }).ToList(),
            };
            StranaA(d.StavebniObjektID).UcastniciVystavby.Add(u);
            return u.ID;
        };
        routes["GetAllRolesStranaAInfo"] = (c, a) => s.Roles.Select(r => new RoleStranaAInfo
        {
            ID = r.ID, Nazev = r.Nazev, KomunikacniStrana = r.KomunikacniStrana,
            PovoleneTypyFidic = s.RoleTypyFidic.GetValueOrDefault(r.ID, []).Select(id => s.TypyFidic.Get(id, "Typ FIDIC")).ToList(),
            PovoleneTypyUcastnikuVystavby = s.RoleTypyUcastniku.GetValueOrDefault(r.ID, []).Select(id => s.TypyUcastniku.Get(id, "Typ účastníka výstavby")).ToList(),
        }).ToList();
        routes["GetAllTypyFidic"] = (c, a) => s.TypyFidic;
        routes["SetRoleTypyFidic"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.ROLE_NASTAVENI_POVOLENYCH_TYPU_FIDIC);
            s.RoleTypyFidic[s.Role(a.A<int>(0)).ID] = (a.A<List<int>>(1) ?? []).Distinct().Select(id => s.TypyFidic.Get(id, "Typ FIDIC").ID).ToList();
            return NoContent;
        };
        routes["GetAllTypyUcastnikuVystavby"] = (c, a) => s.TypyUcastniku;
        routes["SetRoleTypyUcastnikuVystavby"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.ROLE_NASTAVENI_POVOLENYCH_TYPU_UCASTNIKU_VYSTAVBY);
            s.RoleTypyUcastniku[s.Role(a.A<int>(0)).ID] = (a.A<List<int>>(1) ?? []).Distinct().Select(id => s.TypyUcastniku.Get(id, "Typ účastníka výstavby").ID).ToList();
            return NoContent;
        };

        routes["GetPracovniSkupina"] = (c, a) => Skupina(c, a.A<int>(0), UserRightEnum.PRACOVNI_SKUPINY_SELECT);
        routes["InsertPracovniSkupina"] = (c, a) =>
        {
            var d = a.A<PracovniSkupinaInsertDTO>(0) ?? throw Invalid("Chybí údaje pracovní skupiny.");
            NeedOnStavba(c, d.StavbaID, UserRightEnum.PRACOVNI_SKUPINA_INSERT);
            var id = s.PracovniSkupiny.NextID();
            s.PracovniSkupiny.Add(new PracovniSkupina
            {
                ID = id, Nazev = d.Nazev, Stavba = s.StavbaSimple(d.StavbaID), Typ = s.TypyPracovniSkupiny.Get(d.TypPracovniSkupinyID, "Typ pracovní skupiny"),
                Firma = s.Firma(d.FirmaID), Osoby = d.Osoby.Select(o => Osoba(id, o)).ToList(), Mechanizace = d.TypyStroju.Select(m => Stroj(id, m)).ToList(),
            });
            return NoContent;
        };
        routes["UpdatePracovniSkupinaBasicInfo"] = (c, a) =>
        {
            var (g, d) = (Skupina(c, a.A<int>(0), UserRightEnum.PRACOVNI_SKUPINA_UPDATE_BASIC_INFO), a.A<PracovniSkupinaUpdateDTO>(1) ?? throw Invalid("Chybí údaje."));
            (g.Nazev, g.Firma, g.Typ) = (d.Nazev, s.Firma(d.FirmaID), s.TypyPracovniSkupiny.Get(d.TypID, "Typ pracovní skupiny"));
            return NoContent;
        };
        routes["UpdatePracovniSkupinaOsoby"] = (c, a) =>
        {
            var (g, d) = (Skupina(c, a.A<int>(0), UserRightEnum.PRACOVNI_SKUPINA_UPDATE_OSOB), a.A<PracovniSkupinaOsobyUpdateDTO>(1) ?? throw Invalid("Chybí údaje."));
            g.Osoby.RemoveAll(o => (d.ToBeDeleted ?? []).Contains(o.Osoba.ID) || (d.ToBeUpdated ?? []).Any(u => u.UserID == o.Osoba.ID));
            foreach (var o in (d.ToBeInserted ?? []).Concat<OsobaVPracovniSkupineInputBaseDTO>(d.ToBeUpdated ?? []))
                g.Osoby.Add(g.Osoby.Any(x => x.Osoba.ID == o.UserID) ? throw Invalid($"Osoba ID {o.UserID} už ve skupině je.") : Osoba(g.ID, o));
            return NoContent;
        };
        routes["UpdatePracovniSkupinaMechanizace"] = (c, a) =>
        {
            var (g, d) = (Skupina(c, a.A<int>(0), UserRightEnum.PRACOVNI_SKUPINA_UPDATE_MECHANIZACE), a.A<PracovniSkupinaMechanizaceUpdateDTO>(1) ?? throw Invalid("Chybí údaje."));
            g.Mechanizace.RemoveAll(m => (d.ToBeDeleted ?? []).Contains(m.TypStroje.ID) || (d.ToBeUpdated ?? []).Any(u => u.TypStrojeID == m.TypStroje.ID));
            foreach (var m in (d.ToBeInserted ?? []).Concat<TypStrojeVPracovniSkupineInputBaseDTO>(d.ToBeUpdated ?? []))
                g.Mechanizace.Add(g.Mechanizace.Any(x => x.TypStroje.ID == m.TypStrojeID) ? throw Invalid($"Typ stroje ID {m.TypStrojeID} už ve skupině je.") : Stroj(g.ID, m));
            return NoContent;
        };
        routes["GetAllTypPracovniSkupiny"] = (c, a) => s.TypyPracovniSkupiny;
        routes["GetZaznamenaneSkupiny"] = (c, a) =>
        {
            var z = ZaznamFor(c, a.A<int>(0)).ID;
            var ids = s.PouzitiOsob.Where(p => p.ZaznamID == z).Select(p => p.PracovniSkupina.ID).Concat(s.PouzitiStroju.Where(p => p.DenniZaznamID == z).Select(p => p.PracovniSkupina.ID));
            return s.PracovniSkupiny.Where(g => ids.Contains(g.ID)).ToList();
        };
        routes["ZaznamenatPouzitiPracovniSkupiny"] = (c, a) =>
        {
            var d = a.A<PouzitiPracovniSkupinyInsertDTO>(0) ?? throw Invalid("Chybí údaje.");
            NeedOn(c, d.StavebniObjektID, UserRightEnum.ZAZNAMENAT_POUZITI_PRACOVNI_SKUPINY);
            var g = s.PracovniSkupiny.Get(d.PracovniSkupinaID, "Pracovní skupina");
            var so = s.SO(d.StavebniObjektID);
            var gs = new PracovniSkupinaSimple { ID = g.ID, Nazev = g.Nazev, Stavba = g.Stavba, Typ = g.Typ, Firma = new() { ID = g.Firma.ID, Nazev = g.Firma.Nazev } };
            if (s.PouzitiOsob.RemoveAll(p => p.ZaznamID == d.DenniZaznamID && p.PracovniSkupina.ID == g.ID)
                + s.PouzitiStroju.RemoveAll(p => p.DenniZaznamID == d.DenniZaznamID && p.PracovniSkupina.ID == g.ID) > 0)
                NeedOn(c, so.ID, UserRightEnum.ZAZNAMENAT_POUZITI_PRACOVNI_SKUPINY_S_PREPSANIM);
            var (osobaID, strojID) = (s.PouzitiOsob.NextID(), s.PouzitiStroju.NextID());
            s.PouzitiOsob.AddRange(d.Osoby.Select((o, i) => new ZaznamOPouzitiOsoby
            {
                ID = osobaID + i, Osoba = s.User(o.UserID), ZaznamID = d.DenniZaznamID, StavebniObjekt = so, DatumDennihoZaznamu = d.DatumDennihoZaznamu,
                PracovniSkupina = gs, Role = o.RoleIDs.Select(r => new RoleSimple { ID = r, Nazev = s.Role(r).Nazev }).ToList(),
            }));
            s.PouzitiStroju.AddRange(d.Mechanizace.Select((m, i) => new ZaznamOPouzitiTypuStroje
            {
                ID = strojID + i, StavebniObjekt = so, DenniZaznamID = d.DenniZaznamID, DatumDennihoZaznamu = d.DatumDennihoZaznamu,
                TypStoje = s.TypyStroju.Get(m.TypStrojeID, "Typ stroje"), Pocet = m.Pocet, PracovniSkupina = gs,
            }));
            return NoContent;
        };
        routes["GetAllTypStroje"] = (c, a) => s.TypyStroju.Where(t => t.Stavba.ID == a.A<int>(0)).ToList();
        routes["GetTypStroje"] = (c, a) => s.TypyStroju.Get(a.A<int>(0), "Typ stroje");
        routes["InsertTypStroje"] = (c, a) =>
        {
            var d = a.A<TypStrojeInsertDTO>(0) ?? throw Invalid("Chybí údaje typu stroje.");
            NeedOnStavba(c, d.StavbaID, UserRightEnum.TYP_STROJE_INSERT);
            if (s.TypyStroju.Any(t => t.Stavba.ID == d.StavbaID && t.Nazev == d.Nazev)) throw Invalid($"Typ stroje {d.Nazev} už na stavbě je.");
            s.TypyStroju.Add(new TypStroje
            {
                ID = s.TypyStroju.NextID(), Nazev = d.Nazev, Popis = d.Popis, Kategorie = Kategorie(d.KategorieTypuStrojeID),
                Stavba = s.StavbaSimple(d.StavbaID), PropertyValues = [],
            });
            return NoContent;
        };
        routes["UpdateTypStroje"] = (c, a) =>
        {
            var (t, d) = (s.TypyStroju.Get(a.A<int>(0), "Typ stroje"), a.A<TypStrojeUpdateDTO>(1) ?? throw Invalid("Chybí údaje typu stroje."));
            NeedOnStavba(c, t.Stavba.ID, UserRightEnum.TYP_STROJE_UPDATE);
            (t.Nazev, t.Popis, t.Kategorie) = (d.Nazev, d.Popis, Kategorie(d.KategorieTypuStrojeID));
            return NoContent;
        };
        routes["GetAllTopLevelKategorieTypuStroju"] = (c, a) => s.KategorieTypuStroju.Where(k => k.ParentID == null).Select(KategorieTree).ToList();
        routes["DeleteKategorieTypuStroje"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.KATEGORIE_TYPU_STROJE_DELETE);
            var k = s.KategorieTypuStroju.Get(a.A<int>(0), "Kategorie typu stroje");
            if (s.KategorieTypuStroju.Any(x => x.ParentID == k.ID) || s.TypyStroju.Any(t => t.Kategorie.PathFromRoot.Any(p => p.ID == k.ID)))
                throw Invalid($"Kategorii {k.Nazev} nelze smazat: má podkategorie nebo ji používají typy strojů.");
            s.KategorieTypuStroju.Remove(k);
            return NoContent;
        };
    }

    void NeedOn(Ctx c, int soID, UserRightEnum right)
    {
        if (!s.RightsOn(c.Me, s.SO(soID).ID).Contains(right)) throw Forbidden($"Na stavebním objektu ID {soID} nemáte právo {right}.");
    }

    void NeedOnStavba(Ctx c, int stavbaID, UserRightEnum right)
    {
        if (!s.Stavby.Get(stavbaID, "Stavba").StavebniObjekty.Any(so => s.RightsOn(c.Me, so.ID).Contains(right))) throw Forbidden($"Na stavbě ID {stavbaID} nemáte právo {right}.");
    }

    // The SO's Strana A (its ID is the SO ID); an SO without one gets an empty one.
    StavebniObjektStranaAInfo StranaA(int soID)
    {
        var so = s.SOFull(soID);
        var i = s.StranyA.FirstOrDefault(x => x.ID == so.ID);
        if (i == null) s.StranyA.Add(i = new() { ID = so.ID, MistoStavby = new() { KatastralniUzemi = [] }, UcastniciVystavby = [], Dokumentace = [], Doklady = [] });
        i.StavebniObjekt = so;
        return i;
    }

    (DokumentaceStavby d, int so) Dokumentace(Ctx c, int id, UserRightEnum right)
    {
        var i = s.StranyA.FirstOrDefault(x => x.Dokumentace.Any(d => d.ID == id)) ?? throw new ApiError(404, "NotFoundException", $"Dokumentace ID {id} neexistuje.");
        NeedOn(c, i.ID, right);
        return (i.Dokumentace.Get(id, "Dokumentace"), i.ID);
    }

    void SetDokumentace(DokumentaceStavby dok, DokumentaceStavbyInputDTO d)
    {
        if (string.IsNullOrWhiteSpace(d.Nazev)) throw Invalid("Dokumentace musí mít název.");
        (dok.Nazev, dok.Typ, dok.DatumVydani, dok.CisloRevize, dok.AutorOdpovednyProjektant, dok.AutorFirma, dok.CisloJednaci) =
            (d.Nazev, s.TypyDokumentace.Get(d.TypID, "Typ dokumentace"), d.DatumVydani, d.CisloRevize, d.AutorOdpovednyProjektant, d.AutorFirma, d.CisloJednaci);
        dok.StupenProjektoveDokumentace = d.StupenProjektoveDokumentaceID is int st ? s.StupneDokumentace.Get(st, "Stupeň dokumentace") : null;
    }

    PracovniSkupina Skupina(Ctx c, int id, UserRightEnum right)
    {
        var g = s.PracovniSkupiny.Get(id, "Pracovní skupina");
        NeedOnStavba(c, g.Stavba.ID, right);
        return g;
    }

    OsobaVPracovniSkupine Osoba(int groupID, OsobaVPracovniSkupineInputBaseDTO d) =>
        new() { Osoba = s.User(d.UserID), PracovniSkupinaID = groupID, Firma = s.Firma(d.FirmaID), Role = d.RoleIDs.Select(RoleSTypy).ToList() };

    TypStrojeVPracovniSkupine Stroj(int groupID, TypStrojeVPracovniSkupineInputBaseDTO d) =>
        new() { PracovniSkupinaID = groupID, TypStroje = s.TypyStroju.Get(d.TypStrojeID, "Typ stroje"), Pocet = d.Pocet };

    KategorieTypuStrojeWithPath Kategorie(int id)
    {
        var path = new List<KategorieTypuStrojeWithPath>();
        for (int? k = id; k != null; k = path[0].ParentID)
        {
            var x = s.KategorieTypuStroju.Get(k.Value, "Kategorie typu stroje");
            path.Insert(0, new() { ID = x.ID, Nazev = x.Nazev, ParentID = x.ParentID });
        }
        return new() { ID = path[^1].ID, Nazev = path[^1].Nazev, ParentID = path[^1].ParentID, PathFromRoot = path };
    }

    KategorieTypuStroje KategorieTree(KategorieTypuStrojeSimple k) =>
        new() { ID = k.ID, Nazev = k.Nazev, ParentID = k.ParentID, Children = s.KategorieTypuStroju.Where(x => x.ParentID == k.ID).Select(KategorieTree).ToList() };
}
