/*
 * Maps a scoped Role into a RoleGridModel, turning its rights into UserRightGridModel rows and
 * reducing the role group and the contract party to their names.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers.Scoped
{
    using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;
    using global::Selnotor.Core.Mapping;
    using Role = IXNEDEX.Selnotor.API.Models.Authorization.Normal.Role;

    public class RoleGridModelMapper
    {
        public static RoleGridModel Map(Role data)
        {
            return new RoleGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                UserRights = data.Rights.MapAll(UserRightGridModelMapper.Map),
                Profese = data.Profese,
                Skupina = data.SkupinaRole.Nazev,
                StranaSmlouvy = data.KomunikacniStrana.Nazev,
            };
        }
    }
}
