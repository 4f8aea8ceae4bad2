/*
 * Copies the ID, name and code of an API SO series into a RadaSOGridModel.
 * OborOpravneniWithRadaSOGridModelMapper hands Map to MapAll for every allowed series of a field.
 */
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Models;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Mappers
{
    public class RadaSOGridModelMapper
    {
        public static RadaSOGridModel Map(RadaSO data)
        {
            return new RadaSOGridModel()
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Kod = data.Kod
            };
        }
    }
}
