/*
 * Extends a person's log assignment with report-only data: certificates, signature image bytes
 * keyed by an int, and permissions. It also adds computed display text. The name-and-period text
 * puts the person's full name on the first line and the start date on the next, adding the end
 * date only when one exists.
 */
using System;
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.Reports.API.Models.StranaA
{
    public class PusobeniOsobyReportModel : PusobeniOsobyVeStavebnimDeniku
    {
        public List<Certifikat> Certifikaty { get; set; }

        public Dictionary<int, byte[]> CertifikatyObrazkyPodpisu { get; set; }

        public List<Opravneni> Opravneni { get; set; }

        public string GetJmenoOdDoMultiline()
        {
            var data = Osoba.FullName + Environment.NewLine;
            data += string.Format("od {0}", Od.ToString("d. M. yyyy"));

            // When Do has no value, the second line reads just "od" followed by the start date.
            if (Do.HasValue)
            {
                data += string.Format(" do {0}", Do.Value.ToString("d. M. yyyy"));                
            }

            return data;
        }

        /// <summary>
        /// Rebuilds the text on every read, with no caching.
        /// </summary>
        public string JmenoOdDoMultiline
        {
            get { return GetJmenoOdDoMultiline(); }
        }

        public string SpecialniVlastnostiMultiLine
        {
            get
            {
                return SpecialniVlastnosti.GetNamesMultiline();
            }
        }

    }
}
