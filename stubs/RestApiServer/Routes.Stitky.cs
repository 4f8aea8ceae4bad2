// Stand-in for the real REST API server: label types, inserting and updating labels (štítky).
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;

namespace RestApiServer;

public partial class Server
{
    /// <summary>
    /// Registers label routes: InsertStitek creates a label only for the caller, on a construction
    /// where they hold a role, and SetStitek trims the name and requires it.
    /// </summary>
    void StitkyRoutes()
    {
        routes["GetAllTypyStitku"] = (c, a) => s.TypyStitku;
        routes["InsertStitek"] = (c, a) =>
        {
            var d = a.A<StitekInsertDTO>(0) ?? throw Invalid("Chybí údaje štítku.");
            if (d.UserID != c.Me) throw Forbidden("Štítek lze založit jen sám sobě.");
            if (AuthorizedStavby(c, null).All(st => st.ID != d.StavbaID)) throw Forbidden($"Na stavbě ID {d.StavbaID} nemáte žádnou roli.");
            var st = new Stitek { ID = s.Stitky.NextID(), Autor = s.User(c.Me), Stavba = s.StavbaSimple(d.StavbaID), ZaznamIDs = [], Vytvoreno = d.Vytvoreno };
            SetStitek(st, d.Nazev, d.Popis, d.TypID, d.VlastniBarvaArgb, false);
            s.Stitky.Add(st);
            return st.ID;
        };
        routes["UpdateStitek"] = (c, a) =>
        {
            var d = a.A<StitekUpdateDTO>(1) ?? throw Invalid("Chybí údaje štítku.");
            SetStitek(MyStitek(c, a.A<int>(0)), d.Nazev, d.Popis, d.TypID, d.VlastniBarvaArgb, d.UkoncenoSledovani);
            return NoContent;
        };
    }

    // A label's name is required and unique among its author's labels on the construction.
    void SetStitek(Stitek st, string nazev, string popis, int typID, int? barva, bool ukonceno)
    {
        nazev = nazev?.Trim();
        if (string.IsNullOrEmpty(nazev)) throw Invalid("Štítek musí mít název.");
        if (s.Stitky.Any(x => x.ID != st.ID && x.Autor.ID == st.Autor.ID && x.Stavba.ID == st.Stavba.ID && x.Nazev == nazev))
            throw Invalid($"Štítek s názvem {nazev} už na této stavbě máte.");
        (st.Nazev, st.Popis, st.Typ, st.VlastniBarvaArgb, st.UkoncenoSledovani) = (nazev, popis, s.TypyStitku.Get(typID, "Typ štítku"), barva, ukonceno);
    }
}
