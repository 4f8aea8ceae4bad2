/*
 * Holds the part A data of a building object for a report and derives display strings from the
 * construction site: the Staniceni range, the cadastral areas with their codes, and the distinct
 * Kraj and Obec names across those areas. Every derived property reads MistoStavby and its
 * KatastralniUzemi list on each access, so both must be set before any string is read.
 */
using System.Collections.Generic;
using System.Linq;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.StranaA;
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using IXNEDEX.Selnotor.API.Models.StranaA.Doklady;

namespace IXNEDEX.Selnotor.Reports.API.Models.StranaA
{
    public class StranaAReportModel
    {
        public int ID { get; set; }

        public StavebniObjekt StavebniObjekt { get; set; }

        public string NazevSdruzeniZhotovitelu { get; set; }

        public StavebniDenikMistoStavby MistoStavby { get; set; }

        public string Staniceni
        {
            get { return GetStaniceniStr(); }
        }

        public string KatastralniUzemiStr
        {
            get
            {
                // Renders each area as its name followed by its code in parentheses, joined with a
                // comma and a space. An empty list gives an empty string.
                return string.Join(", ", MistoStavby.KatastralniUzemi.Select(k => $"{k.Nazev} (č. {k.CuzkKod})"));
            }
        }

        public string Kraj
        {
            // Distinct removes repeats, so three areas in the same region print that region's name
            // once.
            get { return string.Join(", ", MistoStavby.KatastralniUzemi.Select(k => k.Kraj.Nazev).Distinct().ToList()); }
        }

        public string Obec
        {
            get { return string.Join(", ", MistoStavby.KatastralniUzemi.Select(k => k.Obec.Nazev).Distinct().ToList()); }
        }

        public string GetStaniceniStr()
        {
            // Prints each bound with three decimals in the current culture and omits it when null.
            // With only StaniceniOd = 12.5 the result is "od 12.500 " with a trailing space. With
            // neither bound it is empty.
            return (MistoStavby.StaniceniOd.HasValue ? string.Format("od {0:F3} ", MistoStavby.StaniceniOd.Value) : string.Empty) + 
                   (MistoStavby.StaniceniDo.HasValue ? string.Format("do {0:F3}", MistoStavby.StaniceniDo.Value) : string.Empty);
        }

        public List<UcastnikVystavbyStranaAReportModel> UcastniciVystavby { get; set; }

        public List<DokumentaceStavby> Dokumentace { get; set; }

        public List<DokladKeStavbe> Doklady { get; set; }
    }
}
