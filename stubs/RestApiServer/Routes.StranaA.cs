// Stand-in for the real REST API server: copying Strana A of a diary to other diaries.
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using Newtonsoft.Json;
using Selnotor.Core.Models;

namespace RestApiServer;

public partial class Server
{
    void StranaARoutes()
    {
        // Args: source SO, target SOs, participants to copy, then place, name of the association, documentation, documents, persons of the participants.
        routes["KopirovatStranuA"] = (c, a) =>
        {
            var zdroj = StranaA(a.A<int>(0));
            NeedOn(c, zdroj.ID, UserRightEnum.STRANA_A_SELECT);
            var ucastnici = zdroj.UcastniciVystavby.Where(u => (a.A<List<int>>(2) ?? []).Contains(u.ID)).ToList();
            var (misto, nazev, dokumentace, doklady, osoby) = (a.A<bool>(3), a.A<bool>(4), a.A<bool>(5), a.A<bool>(6), a.A<bool>(7));
            var cile = (a.A<List<int>>(1) ?? []).Distinct().Where(id => id != zdroj.ID).Select(StranaA).ToList();
            if (cile.Count == 0) throw Invalid("Vyberte deníky, na které se má Strana A kopírovat.");
            // All rights are checked before anything changes, so a refused copy leaves every diary as it was.
            foreach (var cil in cile)
                foreach (var (chce, pravo) in new[] { (misto, UserRightEnum.STRANA_A_MISTO_STAVBY_EDIT), (nazev, UserRightEnum.STRANA_A_NAZEV_SDRUZENI_ZHOTOVITELU_EDIT),
                    (dokumentace, UserRightEnum.DOKUMENTACE_STAVBY_INSERT), (doklady, UserRightEnum.DOKLADY_KE_STAVBE_INSERT), (ucastnici.Count > 0, UserRightEnum.STRANA_A_UCASTNIK_VYSTAVBY_INSERT) })
                    if (chce) NeedOn(c, cil.ID, pravo);
            foreach (var cil in cile)
            {
                if (misto) cil.MistoStavby = Kopie(zdroj.MistoStavby);
                if (nazev) cil.NazevSdruzeniZhotovitelu = zdroj.NazevSdruzeniZhotovitelu;
                foreach (var d in dokumentace ? zdroj.Dokumentace : []) cil.Dokumentace.Add(Kopie(d, s.StranyA.SelectMany(i => i.Dokumentace)));
                foreach (var d in doklady ? zdroj.Doklady : []) cil.Doklady.Add(Kopie(d, s.StranyA.SelectMany(i => i.Doklady)));
                foreach (var u in ucastnici)
                {
                    var k = Kopie(u, s.StranyA.SelectMany(i => i.UcastniciVystavby));
                    k.PusobnostiOsob = [];
                    cil.UcastniciVystavby.Add(k);
                    foreach (var p in osoby ? u.PusobnostiOsob : []) k.PusobnostiOsob.Add(Kopie(p, s.StranyA.SelectMany(i => i.UcastniciVystavby).SelectMany(x => x.PusobnostiOsob)));
                }
            }
            return NoContent;
        };
    }

    static T Kopie<T>(T x) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(x, Settings), Settings);

    // A copy with the next free ID among the given entities.
    static T Kopie<T>(T x, IEnumerable<T> all) where T : Entity
    {
        var k = Kopie(x);
        k.ID = all.NextID();
        return k;
    }
}
