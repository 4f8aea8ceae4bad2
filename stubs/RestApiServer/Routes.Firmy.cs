// Stand-in for the real REST API server: companies with logos, company types, inserting and updating companies.
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Firmy;
using Newtonsoft.Json.Linq;

namespace RestApiServer;

public partial class Server
{
    void FirmyRoutes()
    {
        routes["GetAllFirmyWithLogo"] = (c, a) => s.Firmy.Select(f =>
        {
            var x = JObject.FromObject(f, Json).ToObject<FirmaWithLogo>(Json);
            x.Logo = s.Logo(f.ID);
            return x;
        }).ToList();
        routes["GetAllTypyFirmy"] = (c, a) => s.TypyFirmy;
        routes["InsertFirma"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.FIRMY_INSERT);
            var d = a.A<FirmaInsertDTO>(0) ?? throw Invalid("Chybí údaje firmy.");
            var f = new Firma { ID = s.Firmy.NextID() };
            SetFirma(f, d.Nazev, d.ICO, d.CisloDatoveSchranky, d.UliceACisloPopisne, d.Obec, d.PSC, d.TypFirmyID, d.Logo);
            s.Firmy.Add(f);
            return f.ID;
        };
        routes["UpdateFirma"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.FIRMY_UPDATE);
            var (f, d) = (s.Firma(a.A<int>(0)), a.A<FirmaUpdateDTO>(1) ?? throw Invalid("Chybí údaje firmy."));
            SetFirma(f, d.Nazev, d.ICO, d.CisloDatoveSchranky, d.UliceACisloPopisne, d.Obec, d.PSC, d.TypFirmyID, d.Logo);
            return NoContent;
        };
    }

    // Name and type are required, the IČO is unique; the logo sent replaces the stored one (none removes it).
    void SetFirma(Firma f, string nazev, string ico, string ds, string ulice, string obec, string psc, int typID, byte[] logo)
    {
        if (string.IsNullOrWhiteSpace(nazev)) throw Invalid("Firma musí mít název.");
        if (!string.IsNullOrWhiteSpace(ico) && s.Firmy.Any(x => x.ID != f.ID && x.ICO == ico.Trim())) throw Invalid($"Firma s IČO {ico} už v systému je.");
        (f.Nazev, f.ICO, f.CisloDatoveSchranky, f.UliceACisloPopisne, f.Obec, f.PSC, f.TypFirmy) =
            (nazev.Trim(), ico?.Trim(), ds, ulice, obec, psc, s.TypyFirmy.Get(typID, "Typ firmy"));
        s.FirmySLogem.Remove(f.ID);
        if (logo?.Length > 0) s.Loga[f.ID] = logo;
        else s.Loga.Remove(f.ID);
    }
}
