/*
 * Converts one construction participant into its report model. It copies the identity, type and
 * company, and maps every person assignment through the person mapper.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Selnotor.Reports.API.Models.StranaA.Mappers
{
    public class UcastnikVystavbyStranaAReportModelMapper
    {
        public static UcastnikVystavbyStranaAReportModel Map(UcastnikVystavby data)
        {
            // FirmaLogo is not loaded here and stays null, so it must be filled separately before
            // a logo can appear.
            var result = new UcastnikVystavbyStranaAReportModel()
            {
                ID = data.ID,
                Typ = data.Typ,
                Firma = data.Firma,
                FirmaLogo = null,
                PusobnostiOsob = data.PusobnostiOsob.MapAll(PusobeniOsobyReportModelMapper.Map)
            };

            return result;
        }
    }
}
