// Stand-in for the real REST API server: the work groups of a construction and the machine-type categories.
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

namespace RestApiServer;

public partial class Server
{
    void PracovniSkupinyRoutes()
    {
        routes["GetAllPracovniSkupiny"] = (c, a) =>
        {
            var stavbaID = a.A<int>(0);
            NeedOnStavba(c, stavbaID, UserRightEnum.PRACOVNI_SKUPINY_SELECT);
            return s.PracovniSkupiny.Where(g => g.Stavba.ID == stavbaID).ToList();
        };
        routes["InsertKategorieTypuStroje"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.KATEGORIE_TYPU_STROJE_INSERT);
            var d = a.A<KategorieTypuStrojeInsertDTO>(0) ?? throw Invalid("Chybí údaje kategorie.");
            s.KategorieTypuStroju.Add(new() { ID = s.KategorieTypuStroju.NextID(), Nazev = KategorieNazev(d.Nazev, d.ParentID, 0), ParentID = d.ParentID });
            return NoContent;
        };
        routes["UpdateKategorieTypuStroje"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.KATEGORIE_TYPU_STROJE_UPDATE);
            var (k, d) = (s.KategorieTypuStroju.Get(a.A<int>(0), "Kategorie typu stroje"), a.A<KategorieTypuStrojeUpdateDTO>(1) ?? throw Invalid("Chybí údaje kategorie."));
            for (var p = d.ParentID; p != null; p = s.KategorieTypuStroju.Get(p.Value, "Nadřazená kategorie").ParentID)
                if (p == k.ID) throw Invalid("Kategorii nelze přesunout pod ni samotnou ani pod její podkategorii.");
            (k.Nazev, k.ParentID) = (KategorieNazev(d.Nazev, d.ParentID, k.ID), d.ParentID);
            // Machine types hold the category with its path, so those below it get the new one.
            foreach (var t in s.TypyStroju.Where(t => t.Kategorie.PathFromRoot.Any(p => p.ID == k.ID)))
                t.Kategorie = Kategorie(t.Kategorie.ID);
            return NoContent;
        };
    }

    // The name of a category: not empty and not used by another category under the same parent.
    string KategorieNazev(string nazev, int? parentID, int id)
    {
        if (string.IsNullOrWhiteSpace(nazev)) throw Invalid("Kategorie musí mít název.");
        if (parentID != null) s.KategorieTypuStroju.Get(parentID.Value, "Nadřazená kategorie");
        if (s.KategorieTypuStroju.Any(k => k.ParentID == parentID && k.ID != id && k.Nazev == nazev.Trim()))
            throw Invalid($"Kategorie {nazev.Trim()} už pod touto nadřazenou kategorií je.");
        return nazev.Trim();
    }
}
