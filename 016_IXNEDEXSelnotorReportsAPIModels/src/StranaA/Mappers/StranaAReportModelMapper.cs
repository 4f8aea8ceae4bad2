/*
 * Builds the part A report model from a building object's info. Most fields are copied as
 * references. The participants are converted one by one through the participant mapper, which in
 * turn maps each person's assignments.
 */
using IXNEDEX.Selnotor.API.Models.StranaA;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Selnotor.Reports.API.Models.StranaA.Mappers
{
    public class StranaAReportModelMapper
    {
        public static StranaAReportModel Map(StavebniObjektStranaAInfo data)
        {
            // Dokumentace and Doklady are assigned by reference, so the report model shares the
            // same list instances as the source data.
            var result = new StranaAReportModel()
            {
                ID = data.ID,
                Doklady = data.Doklady,
                Dokumentace = data.Dokumentace,
                MistoStavby = data.MistoStavby,
                NazevSdruzeniZhotovitelu = data.NazevSdruzeniZhotovitelu,
                StavebniObjekt = data.StavebniObjekt,
                UcastniciVystavby = data.UcastniciVystavby.MapAll(UcastnikVystavbyStranaAReportModelMapper.Map)
            };

            return result;
        }
    }
}
