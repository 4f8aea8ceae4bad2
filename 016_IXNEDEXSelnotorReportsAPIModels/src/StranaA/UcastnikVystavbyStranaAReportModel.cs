/*
 * Report model for one construction participant: its type, company, logo bytes and mapped person
 * assignments, plus the company's seat address as text.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;

namespace IXNEDEX.Selnotor.Reports.API.Models.StranaA
{
    public class UcastnikVystavbyStranaAReportModel
    {
        public int ID { get; set; }

        public TypUcastnikaVystavby Typ { get; set; }

        public Firma Firma { get; set; }

        public System.Collections.Generic.List<PusobeniOsobyReportModel> PusobnostiOsob { get; set; }

        public byte[] FirmaLogo { get; set; }

        /// <summary>
        /// Puts the street and house number on the first line and the municipality and postal code
        /// on the second. A null Firma makes this throw.
        /// </summary>
        public string AdresaSidlaFirmy => $"{Firma.UliceACisloPopisne}{Environment.NewLine}{Firma.Obec}, {Firma.PSC}";
    }
}
