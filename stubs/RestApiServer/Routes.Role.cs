// Stand-in for the real REST API server: global rights and roles, permission types required of roles for signing,
// allowed SO series of the ČKAIT authorisation fields.
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Global.In;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.RoleTypOpravneni;

namespace RestApiServer;

public partial class Server
{
    void RoleRoutes()
    {
        routes["GetAllGlobalUserRights"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Global_Roles_SELECT);
            return Enum.GetValues<GlobalUserRightEnum>().Select(r => Store.GlobalRight((int)r)).ToList();
        };
        routes["UpdateGlobalRole"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Global_Roles_UPDATE);
            var (role, dto) = (s.GlobalRoles.Get(a.A<int>(0), "Globální role"), a.A<GlobalRoleUpdateDTO>(1));
            if (string.IsNullOrWhiteSpace(dto?.Nazev)) throw Invalid("Globální role musí mít název.");
            role.Nazev = dto.Nazev;
            role.Rights = (dto.UserRights ?? []).Distinct().Select(r => Store.GlobalRight((int)r)).ToList();
            return NoContent;
        };
        routes["SetRoleOpravneniPodepsatZaznam"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Role_Povinne_Typy_Opravneni_UPDATE);
            var m = a.A<RoleOpravneniPodepsatZaznamRestApiModel>(0) ?? throw Invalid("Chybí nastavení rolí.");
            var set = m.Relations.Select(r => (role: s.Role(r.Key).ID, typy: r.Value.Distinct().Select(id => s.TypyOpravneni.Get(id, "Typ oprávnění").ID).ToList())).ToList();
            set.ForEach(x => s.RolePovinneTypyOpravneni[x.role] = x.typy);
            return NoContent;
        };
        routes["GetAllOboryAutorizaceCkaitWithRadySO"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Povolene_Rady_SO_Pro_Podpis_Zaznamu_Pro_Obory_Autorizace_CKAIT_SELECT);
            return OboryCkait().Select(ob => new OborOpravneniWithRadaSO
            {
                ID = ob.ID, Nazev = ob.Nazev, Kod = ob.Kod,
                PovoleneRadySO = s.OborRadySO.GetValueOrDefault(ob.ID, []).Select(r => s.RadySO.Get(r, "Řada SO")).ToList(),
            }).ToList();
        };
        routes["GetAllRadySO"] = (c, a) => s.RadySO;
        routes["SetOborAutorizaceCkaitPovoleneRadySO"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Povolene_Rady_SO_Pro_Podpis_Zaznamu_Pro_Obory_Autorizace_CKAIT_UPDATE);
            var obor = OboryCkait().Get(a.A<int>(0), "Obor autorizace ČKAIT");
            s.OborRadySO[obor.ID] = (a.A<List<int>>(1) ?? []).Distinct().Select(id => s.RadySO.Get(id, "Řada SO").ID).ToList();
            return NoContent;
        };
    }

    List<OborOpravneni> OboryCkait() => s.TypyOpravneni.Get((int)TypOpravneniEnum.CKAIT, "Typ oprávnění").DostupneObory ?? [];
}
