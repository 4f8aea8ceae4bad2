/*
 * Copies a Firma's fields one-to-one into a FirmaGridModel, replacing the TypFirmy object with its
 * Nazev string so the grid gets a plain text column.
 */
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.GUI.Firmy.Models;

namespace IXNEDEX.Selnotor.GUI.Firmy.Mappers
{
    public class FirmaGridModelMapper
    {
        public static FirmaGridModel Map(Firma data)
        {
            return new FirmaGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                CisloDatoveSchranky = data.CisloDatoveSchranky,
                ICO = data.ICO,
                TypFirmy = data.TypFirmy.Nazev,
                UliceACisloPopisne = data.UliceACisloPopisne,
                Obec = data.Obec,
                PSC = data.PSC
            };
        }
    }
}
