/*
 * Turns a RoleSimpleSTypyOpravneni into a grid row by copying ID, name and Profese, flattening
 * SkupinaRole to its Nazev, and keeping the source object in Original.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers
{
    public class PracovniPoziceSOpravnenimiGridModelMapper
    {
        #region Mapping

        public static PracovniPoziceSOpravnenimiGridModel Map(RoleSimpleSTypyOpravneni data)
        {
            return new PracovniPoziceSOpravnenimiGridModel
            {
                Original = data,
                ID = data.ID,
                Nazev = data.Nazev,
                Profese = data.Profese,
                SkupinaRole = data.SkupinaRole.Nazev
            };
        }

        #endregion
    }
}
