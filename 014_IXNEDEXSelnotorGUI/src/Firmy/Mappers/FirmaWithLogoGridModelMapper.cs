/*
 * Builds FirmaWithLogoGridModel rows from two sources: MapWithLogo takes records carrying logo
 * bytes, while Map takes plain Firma records and leaves the logo fields at their defaults.
 */
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.GUI.Certifikaty;
using IXNEDEX.Selnotor.GUI.Firmy.Models;
using Selnotor.Core.Utils.Size;

namespace IXNEDEX.Selnotor.GUI.Firmy.Mappers
{
    public class FirmaWithLogoGridModelMapper
    {
        public static FirmaWithLogoGridModel MapWithLogo(FirmaWithLogo data)
        {
            return new FirmaWithLogoGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                CisloDatoveSchranky = data.CisloDatoveSchranky,
                ICO = data.ICO,
                TypFirmy = data.TypFirmy.Nazev,
                UliceACisloPopisne = data.UliceACisloPopisne,
                Obec = data.Obec,
                PSC = data.PSC,
                HasLogo = data.Logo != null,
                Logo = data.Logo ?? ImageUtils.OnePixelTransparentPngImage,
                VelikostLoga = data.Logo == null ? string.Empty : SizePrinter.GetSizeString(data.Logo.Length)
            };
        }

        public static FirmaWithLogoGridModel Map(Firma data)
        {
            return new FirmaWithLogoGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                CisloDatoveSchranky = data.CisloDatoveSchranky,
                ICO = data.ICO,
                TypFirmy = data.TypFirmy.Nazev,
                UliceACisloPopisne = data.UliceACisloPopisne,
                Obec = data.Obec,
                PSC = data.PSC,
                VelikostLoga = string.Empty
            };
        }
    }
}
