/*
 * Supplies the fixed catalogue of known authorization fields that the certificate info service in
 * this namespace receives through IOborAutorizaceCkaitValuesService and uses to resolve the codes
 * in a certificate's T attribute. The data lives only in code, with no configuration or caching. A
 * code missing here makes that lookup throw ArgumentException, so supporting a new field means
 * adding an entry here.
 */
using System.Collections.Generic;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Services;

namespace Selnotor.Certificates.AutorizacniRazitkoCKAIT
{
    /// <summary>
    /// Holds no fields and takes no constructor arguments, so every call produces the same data.
    /// </summary>
    public class OborAutorizaceCkaitValuesService : IOborAutorizaceCkaitValuesService
    {
        /// <summary>
        /// Builds a new list with new entry objects on every call. A caller that sorts, filters or
        /// edits the result changes only its own copy. The cost is 36 allocations, paid on every
        /// GetOboryAutorizace call, including calls that end up returning an empty list.
        /// </summary>
        public List<OborAutorizaceCkait> GetAll()
        {
            // There are 36 entries in three Stupen groups. The 15 Zakladní codes start with I, the
            // 7 ProTestovaniMaterialuKonstrukciAProvadeni codes start with S, and the 14
            // ProPosuzovaniPripravyAProvadeni codes start with T. Each Kod is four characters with
            // no comma, quote or surrounding space, because the consumer splits on commas, strips
            // spaces and quotes, then compares exactly. Every Kod must stay unique, or
            // SingleOrDefault throws. Nazev is not unique; "pozemní stavby" appears under IP00,
            // SP00 and TP00, so match on Kod, never on Nazev.
            return new List<OborAutorizaceCkait>
            {
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IA00", Nazev = "energetické auditorství" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "ID00", Nazev = "dopravní stavby" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IE00", Nazev = "technika prostředí staveb" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IE01", Nazev = "technika prostředí staveb - technická zařízení" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IE02", Nazev = "technika prostředí staveb - elektrotechnická zařízení" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IG00", Nazev = "geotechnika" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IH00", Nazev = "požární bezpečnost staveb" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "II00", Nazev = "městské inženýrství" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IL00", Nazev = "stavby pro plnění funkce lesa" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IM00", Nazev = "mosty a inženýrské konstrukce" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IP00", Nazev = "pozemní stavby" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IS00", Nazev = "statika a dynamika staveb" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IT00", Nazev = "technologická zařízení staveb" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IV00", Nazev = "stavby vodního hospodářství a krajinného inženýrství" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.Zakladní, Kod = "IZ00", Nazev = "zkoušení a diagnostika staveb" },

                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProTestovaniMaterialuKonstrukciAProvadeni, Kod = "SD01", Nazev = "dopravní stavby - kolejová doprava" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProTestovaniMaterialuKonstrukciAProvadeni, Kod = "SD02", Nazev = "dopravní stavby - nekolejová doprava" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProTestovaniMaterialuKonstrukciAProvadeni, Kod = "SM00", Nazev = "mosty a inženýrské konstrukce" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProTestovaniMaterialuKonstrukciAProvadeni, Kod = "SP00", Nazev = "pozemní stavby" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProTestovaniMaterialuKonstrukciAProvadeni, Kod = "SV01", Nazev = "stavby vodního hospodářství a krajinného inženýrství - stavby hydrotechnické" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProTestovaniMaterialuKonstrukciAProvadeni, Kod = "SV02", Nazev = "stavby vodního hospodářství a krajinného inženýrství - stavby zdravotnětechnické" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProTestovaniMaterialuKonstrukciAProvadeni, Kod = "SV03", Nazev = "stavby vodního hospodářství a krajinného inženýrství - stavby meliorační a sanační" },

                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TA00", Nazev = "energetické auditorství" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TD01", Nazev = "dopravní stavby - kolejová doprava" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TD02", Nazev = "dopravní stavby - nekolejová doprava" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TE01", Nazev = "technika prostředí staveb - vytápění a vzduchotechnika" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TE02", Nazev = "technika prostředí staveb - zdravotní technika" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TE03", Nazev = "technika prostředí staveb - elektrotechnická zařízení" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TG00", Nazev = "geotechnika" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TH00", Nazev = "požární bezpečnost staveb" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TM00", Nazev = "mosty a inženýrské konstrukce" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TP00", Nazev = "pozemní stavby" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TT00", Nazev = "technologická zařízení staveb" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TV01", Nazev = "stavby vodního hospodářství a krajinného inženýrství - stavby hydrotechnické" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TV02", Nazev = "stavby vodního hospodářství a krajinného inženýrství - stavby zdravotnětechnické" },
                new OborAutorizaceCkait { Stupen = StupenAutorizaceCkait.ProPosuzovaniPripravyAProvadeni, Kod = "TV03", Nazev = "stavby vodního hospodářství a krajinného inženýrství - stavby meliorační a sanační" },
            };
        }
    }
}
