// Stand-in for the real REST API server: the imports from IXNEDEX, which copy the seeded source data ("Zdroj") into the store.
using DorsaLin.API.Models.Base;
using DorsaLin.API.Models.Roles;
using DorsaLin.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;
using IXNEDEX.Selnotor.RestApi.Models.Import;
using Selnotor.Core.Models.Interfaces;

namespace RestApiServer;

public partial class Server
{
    void ImportRoutes()
    {
        const GlobalUserRightEnum import = GlobalUserRightEnum.Import_Dat_Z_IXNEDEX_Do_IXNEDEX_Selnotor;
        routes["ImportAllStavbyStavebniObjekty"] = (c, a) =>
        {
            Need(c, import);
            var r = new StavbyImportResult
            {
                AddedStavby = [], UpdatedStavby = [], DeletedStavby = [], AddedStavebniObjekty = [], AddedStavebniObjektyWhenAddedStavby = [],
                UpdatedStavebniObjekty = [], DeletedStavebniObjektyWhenDeletedStavby = [], DeletedStavebniObjekty = [],
            };
            foreach (var src in s.Zdroj.Stavby)
            {
                var st = s.Stavby.FirstOrDefault(x => x.ID == src.ID);
                var added = st == null;
                if (added) s.Stavby.Add(st = new Stavba { ID = src.ID, StavebniObjekty = [] });
                if (added || st.Nazev != src.Nazev || st.Disabled != src.Disabled) (added ? r.AddedStavby : r.UpdatedStavby).Add(src);
                (st.Nazev, st.Disabled) = (src.Nazev, src.Disabled);
                foreach (var so in src.StavebniObjekty)
                {
                    so.StavbaID = st.ID;
                    var x = st.StavebniObjekty.FirstOrDefault(o => o.ID == so.ID);
                    if (x == null) st.StavebniObjekty.Add(x = new() { ID = so.ID });
                    else if (x.Nazev == so.Nazev && x.Rada.ID == so.RadaID && x.TypFidic?.ID == so.TypFidicID && x.DenikUzamcen == so.DenikUzamcen && !x.Deleted) continue;
                    (x.Nazev == null ? added ? r.AddedStavebniObjektyWhenAddedStavby : r.AddedStavebniObjekty : r.UpdatedStavebniObjekty).Add(so);
                    (x.Nazev, x.Rada, x.TypFidic, x.DenikUzamcen, x.Deleted) = (so.Nazev, s.RadySO.Get(so.RadaID, "Řada SO"), s.TypyFidic.Get(so.TypFidicID, "Typ FIDIC"), so.DenikUzamcen, false);
                }
                foreach (var x in st.StavebniObjekty.Where(o => !o.Deleted && src.StavebniObjekty.All(so => so.ID != o.ID)))
                {
                    x.Deleted = true;
                    r.DeletedStavebniObjekty.Add(SOImport(st, x));
                }
            }
            foreach (var st in s.Stavby.Where(x => !x.Disabled && s.Zdroj.Stavby.All(src => src.ID != x.ID)))
            {
                st.Disabled = true;
                r.DeletedStavby.Add(new() { ID = st.ID, Nazev = st.Nazev, Disabled = true, StavebniObjekty = [] });
                r.DeletedStavebniObjektyWhenDeletedStavby.AddRange(st.StavebniObjekty.Select(x => SOImport(st, x)));
            }
            return r;
        };
        routes["ImportAllSkupinyRole"] = (c, a) =>
        {
            Need(c, import);
            return Sync<SkupinaRoleImportResult, SkupinaRoleImportModel, SkupinaRoleSimple>(s.Zdroj.SkupinyRoli, s.SkupinyRoli,
                (x, src) => x.Nazev == src.Nazev, (x, src) => x.Nazev = src.Nazev, x => new() { ID = x.ID, Nazev = x.Nazev });
        };
        routes["ImportAllRoles"] = (c, a) =>
        {
            Need(c, import);
            var r = Sync<RolesImportResult, RoleSimpleImportModel, Role>(s.Zdroj.Role, s.Roles,
                (x, src) => (x.Nazev, x.Profese, x.KomunikacniStrana?.ID, x.SkupinaRole?.ID) == (src.Nazev, src.Profese, src.KomunikacniStrana?.ID, src.SkupinaRole?.ID),
                (x, src) => (x.Nazev, x.Profese, x.KomunikacniStrana, x.SkupinaRole, x.Rights) = (src.Nazev, src.Profese, src.KomunikacniStrana, src.SkupinaRole, x.Rights ?? []),
                x => new() { ID = x.ID, Nazev = x.Nazev, Profese = x.Profese, KomunikacniStrana = x.KomunikacniStrana, SkupinaRole = x.SkupinaRole });
            s.UserRoles.ForEach(l => l.RoleIDs.RemoveAll(id => r.Deleted.Any(d => d.ID == id)));
            return r;
        };
        routes["ImportAllUsers"] = (c, a) =>
        {
            Need(c, import);
            var r = new UsersImportResultRestApiModel { Added = [], Updated = [], Deleted = [], SoftDeleted = [], UnSoftDeleted = [] };
            foreach (var src in s.Zdroj.Users)
            {
                var u = s.Users.FirstOrDefault(x => x.ID == src.ID);
                var list = u == null ? r.Added : u.Disabled && !src.Disabled ? r.UnSoftDeleted : !u.Disabled && src.Disabled ? r.SoftDeleted
                    : (u.Jmeno, u.Prijmeni, u.TitulyPredJmenem, u.TitulyZaJmenem, u.Email, u.Telefon, u.Firma, u.Pracovnik)
                      != (src.Jmeno, src.Prijmeni, src.TitulyPredJmenem, src.TitulyZaJmenem, src.Email, src.Telefon, src.Firma, src.Pracovnik) ? r.Updated : null;
                if (list == null) continue;
                if (u == null) s.Users.Add(u = new User { ID = src.ID });
                (u.Jmeno, u.Prijmeni, u.TitulyPredJmenem, u.TitulyZaJmenem, u.Email, u.Telefon, u.Firma, u.Pracovnik, u.Disabled) =
                    (src.Jmeno, src.Prijmeni, src.TitulyPredJmenem, src.TitulyZaJmenem, src.Email, src.Telefon, src.Firma, src.Pracovnik, src.Disabled);
                list.Add(UserImport(u.ID, s.Zdroj.UserRoles));
            }
            foreach (var u in s.Users.Where(x => !x.Disabled && s.Zdroj.Users.All(src => src.ID != x.ID)))
            {
                u.Disabled = true;
                r.SoftDeleted.Add(UserImport(u.ID, s.UserRoles));
            }
            return r;
        };
        routes["ImportAllUsersRoles"] = (c, a) =>
        {
            Need(c, import);
            static string Key(IEnumerable<Store.Link> links) => string.Join(";", links.OrderBy(l => l.SOID).Select(l => $"{l.SOID}:{string.Join(",", l.RoleIDs.Order())}"));
            var changed = new List<User>();
            foreach (var g in s.Zdroj.UserRoles.GroupBy(l => l.UserID).Where(g => Key(g) != Key(s.UserRoles.Where(l => l.UserID == g.Key))))
            {
                changed.Add(s.User(g.Key));
                s.UserRoles.RemoveAll(l => l.UserID == g.Key);
                s.UserRoles.AddRange(g.Select(l => new Store.Link { UserID = l.UserID, SOID = l.SOID, RoleIDs = [.. l.RoleIDs] }));
            }
            return changed;
        };
    }

    static StavebniObjektImportDTO SOImport(Stavba st, StavebniObjektSimple x) =>
        new() { ID = x.ID, Nazev = x.Nazev, StavbaID = st.ID, RadaID = x.Rada.ID, TypFidicID = x.TypFidic?.ID ?? 0, DenikUzamcen = x.DenikUzamcen };

    // Adds the source items missing in the store, updates the differing ones and removes the store items missing in the source.
    static R Sync<R, T, S>(List<T> source, List<S> store, Func<S, T, bool> same, Action<S, T> update, Func<S, T> back)
        where R : ImportResult<T>, new() where T : class, IEntity where S : IEntity, new()
    {
        var r = new R { Added = [], Updated = [], Deleted = [] };
        foreach (var src in source)
        {
            var x = store.FirstOrDefault(y => y.ID == src.ID);
            if (x != null && same(x, src)) continue;
            (x == null ? r.Added : r.Updated).Add(src);
            if (x == null) store.Add(x = new S { ID = src.ID });
            update(x, src);
        }
        foreach (var x in store.Where(y => source.All(src => src.ID != y.ID)).ToList())
        {
            store.Remove(x);
            r.Deleted.Add(back(x));
        }
        return r;
    }

    UserDorsaLinDTORestApiModel UserImport(int userID, List<Store.Link> links) =>
        links.Where(l => l.UserID == userID).DistinctBy(l => l.SOID).ToDictionary(l => s.Stavby.SelectMany(st => st.StavebniObjekty).FirstOrDefault(so => so.ID == l.SOID) ?? new() { ID = l.SOID },
                l => l.RoleIDs.Select(id => s.Roles.FirstOrDefault(r => r.ID == id)).Where(r => r != null)
                    .Select(r => new RoleSimpleImportModel { ID = r.ID, Nazev = r.Nazev, Profese = r.Profese, KomunikacniStrana = r.KomunikacniStrana, SkupinaRole = r.SkupinaRole }).ToList())
            .ToRestApiModel<UserDorsaLinDTORestApiModel, StavebniObjektSimple, RoleSimpleImportModel>();
}
