/*
 * Builds a grid row from an API participant, reducing its firm and type to their names and passing
 * the engagement list through MapAll with the engagement grid mapper.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby
{
    public class UcastnikVystavbyGridModelMapper
    {
        public static UcastnikVystavbyGridModel Map(UcastnikVystavby data)
        {
            return new UcastnikVystavbyGridModel
            {
                ID = data.ID,
                Firma = data.Firma.Nazev,
                PusobeniOsob = data.PusobnostiOsob.MapAll(PusobeniOsobyVeStavebnimDenikuGridModelMapper.Map),
                TypUcastnikaVystavby = data.Typ.Nazev,
                PocetOsob = data.PusobnostiOsob.Select(p => p.Osoba.ID).Distinct().Count(),
                PocetPusobnostiOsob = data.PusobnostiOsob.Count,
            };
        }
    }
}
