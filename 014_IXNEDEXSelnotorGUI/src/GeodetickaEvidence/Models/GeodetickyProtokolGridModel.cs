/*
 * Describes one row of the geodetic protocol grid. Plain values are shown as they are, while
 * linked objects (author, stavební objekt, stavba, verifier, types) are hidden and replaced by
 * read-only *Str columns that turn them into text on each read. Display names become the column
 * headers, and DisplayFormat attributes control how dates and stationing numbers are rendered.
 * Rows are filled by GeodetickyProtokolGridModelUIMapper, which sets every reference the text
 * columns read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models
{
    public class GeodetickyProtokolGridModel
    {
        /// <summary>
        /// Source API object the row was built from, hidden from generated columns so only the
        /// flattened fields appear.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public GeodetickyProtokol Original { get; set; }

        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(AutoGenerateField = false)]
        public User Autor { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }

        [Display(AutoGenerateField = false)]
        public StavebniObjekt StavebniObjekt { get; set; }

        /// <summary>
        /// Reads through StavebniObjekt, so the row must have it set; the same holds for StavbaStr
        /// and TypGeodetickeEvidenceStr.
        /// </summary>
        [Display(Name = "Stavební objekt")]
        public string StavebniObjektStr => StavebniObjekt.Nazev;

		[Display(AutoGenerateField = false)]
		public StavbaSimple Stavba { get; set; }

		[Display(Name = "Stavba")]
		public string StavbaStr => Stavba.Nazev;

		[Display(Name = "Vrstva")]
        public string Vrstva { get; set; }

        [Display(Name = "Měřil")]
        public string Meril { get; set; }

        /// <summary>
        /// Shows day and month without leading zeros, separated by a dot and a space, followed by a
        /// four-digit year.
        /// </summary>
        [Display(Name = "Vztahuje se ke dni od")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime VztahujeSeKObdobiOd { get; set; }

        [Display(Name = "Vztahuje se ke dni do")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime VztahujeSeKObdobiDo { get; set; }

        [Display(AutoGenerateField = false)]
        public User? Overil { get; set; }

        /// <summary>
        /// Overil is declared nullable, so a row with no verifier shows an empty string in this
        /// column.
        /// </summary>
        [Display(Name = "Ověřil")]
        public string OverilStr => Overil?.FullName ?? string.Empty;

        [Display(Name = "Datum ověření")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime DatumOvereni { get; set; }

        [Display(Name = "Pořadové číslo v evidenci AZI / evidenci hlavního důlního geodeta")]
        public string? PoradoveCisloVEvidenciAZI { get; set; }

        [Display(AutoGenerateField = false)]
        public TypGeodetickeEvidence TypGeodetickeEvidence { get; set; }

		[Display(Name = "Typ evidence")]
		public string TypGeodetickeEvidenceStr => TypGeodetickeEvidence.Nazev;

		[Display(AutoGenerateField = false)]
		public TypGeodetickePrace TypGeodetickePrace { get; set; }

		[Display(Name = "Typ geodetické práce")]
		public string TypGeodetickePraceStr => GetTypGeodetickePraceStr();

		[Display(AutoGenerateField = false)]
		public TechnologieGeodetickehoMereni TypTechnologieGeodetickehoMereni { get; set; }

        /// <summary>
        /// Plain concatenation, so a null Zkratka yields " - " followed by the name; unlike
        /// GetTypGeodetickePraceStr, it never drops the separator.
        /// </summary>
        [Display(Name = "Typ technologie geodetického měření")]
        public string TypTechnologieGeodetickehoMereniStr => TypTechnologieGeodetickehoMereni.Zkratka + " - " + TypTechnologieGeodetickehoMereni.Nazev;

        /// <summary>
        /// F3 keeps three decimal places, so 12.3456 shows as 12.346 and 5 shows as 5.000.
        /// </summary>
        [Display(Name = "Staničení od")]
        [DisplayFormat(DataFormatString = "{0:F3}")]
        public double? StaniceniOd { get; set; }

        [Display(Name = "Staničení do")]
        [DisplayFormat(DataFormatString = "{0:F3}")]
        public double? StaniceniDo { get; set; }

        [Display(Name = "Číslo v rámci SO")]
        public int CisloVRamciSO { get; set; }

        [Display(Name = "Číslo v rámci stavby")]
        public int CisloVRamciStavby { get; set; }

        [Display(Name = "Uloženo ve spisu")]
        public string UlozenoVeSpisu { get; set; }

        [Display(Name = "Poznámka")]
        public string Poznamka { get; set; }

        /// <summary>
        /// ShortName gives the shorter header "Datum předání" where a grid uses it instead of the
        /// long Name.
        /// </summary>
        [Display(Name = "Předáno tomu, kdo objednal protokol", ShortName = "Datum předání")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime PredanoTomuKdoObjednal { get; set; }

        /// <summary>
        /// Prefixes the abbreviation only when it has visible characters: Zkratka "AB" with Nazev
        /// "X" gives "AB - X", while a null, empty or whitespace-only Zkratka gives just "X".
        /// </summary>
        private string GetTypGeodetickePraceStr()
        {
            return string.IsNullOrWhiteSpace(TypGeodetickePrace.Zkratka) ? TypGeodetickePrace.Nazev : TypGeodetickePrace.Zkratka + " - " + TypGeodetickePrace.Nazev;
        }
    }
}
