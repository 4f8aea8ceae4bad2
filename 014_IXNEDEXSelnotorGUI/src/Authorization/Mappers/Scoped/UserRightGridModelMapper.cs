/*
 * Maps a scoped UserRight into a UserRightGridModel. The submodule stays a nested
 * SystemSubmoduleGridModel that carries its module, instead of being flattened to names as the
 * global right mapper does.
 */
namespace IXNEDEX.Selnotor.GUI.Authorization.Mappers.Scoped
{
    using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
    using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;

    public class UserRightGridModelMapper
    {
        public static UserRightGridModel Map(UserRight data)
        {
            return new UserRightGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                SystemSubmodule = SystemSubmoduleGridUIMapper.Map(data.SystemSubmodule),
            };
        }
    }
}
