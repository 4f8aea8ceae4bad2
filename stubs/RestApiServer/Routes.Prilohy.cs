// Stand-in for the real REST API server: attachments of a diary (přílohy ke stavebnímu deníku).
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;

namespace RestApiServer;

public partial class Server
{
    void PrilohyRoutes()
    {
        routes["GetAllTypyPrilohKeStavebnimuDeniku"] = (c, a) => s.TypyPriloh;
        routes["GetPrilohyKeStavebnimuDeniku"] = (c, a) =>
        {
            var so = a.A<int>(0);
            NeedOn(c, so, UserRightEnum.PRILOHY_K_DENIKU_SELECT);
            return s.Prilohy.GetValueOrDefault(so, []);
        };
        routes["GetPrilohaKeStavebnimuDeniku"] = (c, a) =>
        {
            var p = Priloha(c, a.A<int>(0), UserRightEnum.PRILOHY_K_DENIKU_SELECT).p;
            // Seeded attachments have no file: they get a one-page PDF with their name.
            return new PrilohaKeStavebnimuDenikuWithData
            {
                ID = p.ID, Nazev = p.Nazev, Popis = p.Popis, Typ = p.Typ, Vlozil = p.Vlozil, DatumVlozeni = p.DatumVlozeni, LoggableID = p.LoggableID,
                Data = s.PrilohyData.GetValueOrDefault(p.ID) ?? Store.Pdf(p.Nazev, p.Popis ?? ""),
            };
        };
        routes["InsertPrilohaKeStavebnimuDeniku"] = (c, a) =>
        {
            var d = a.A<PrilohaKeStavebnimuDenikuInsertDTO>(0) ?? throw Invalid("Chybí údaje přílohy.");
            NeedOn(c, d.StavebniObjektID, UserRightEnum.PRILOHY_K_DENIKU_INSERT);
            if (d.Data == null || d.Data.Length == 0) throw Invalid("Příloha musí obsahovat soubor.");
            var p = new PrilohaKeStavebnimuDeniku { ID = s.Prilohy.Values.SelectMany(l => l).NextID(), Vlozil = c.User, DatumVlozeni = DateTime.Now };
            SetPriloha(p, d.Nazev, d.Popis, d.TypID);
            if (!s.Prilohy.TryGetValue(d.StavebniObjektID, out var list)) s.Prilohy[d.StavebniObjektID] = list = [];
            list.Add(p);
            s.PrilohyData[p.ID] = d.Data;
            return NoContent;
        };
        routes["UpdatePrilohaKeStavebnimuDeniku"] = (c, a) =>
        {
            var d = a.A<PrilohaKeStavebnimuDenikuUpdateDTO>(1) ?? throw Invalid("Chybí údaje přílohy.");
            SetPriloha(Priloha(c, a.A<int>(0), UserRightEnum.PRILOHY_K_DENIKU_UPDATE).p, d.Nazev, d.Popis, d.TypID);
            return NoContent;
        };
        routes["DeletePrilohaKeStavebnimuDeniku"] = (c, a) =>
        {
            var (p, so) = Priloha(c, a.A<int>(0), UserRightEnum.PRILOHY_K_DENIKU_DELETE);
            s.Prilohy[so].Remove(p);
            s.PrilohyData.Remove(p.ID);
            return NoContent;
        };
    }

    (PrilohaKeStavebnimuDeniku p, int so) Priloha(Ctx c, int id, UserRightEnum right)
    {
        var (so, list) = s.Prilohy.FirstOrDefault(x => x.Value.Any(p => p.ID == id));
        if (list == null) throw new ApiError(404, "NotFoundException", $"Příloha ID {id} neexistuje.");
        NeedOn(c, so, right);
        return (list.Get(id, "Příloha"), so);
    }

    void SetPriloha(PrilohaKeStavebnimuDeniku p, string nazev, string popis, int typID)
    {
        if (string.IsNullOrWhiteSpace(nazev)) throw Invalid("Příloha musí mít název.");
        (p.Nazev, p.Popis, p.Typ) = (nazev, popis, s.TypyPriloh.Get(typID, "Typ přílohy"));
    }
}
