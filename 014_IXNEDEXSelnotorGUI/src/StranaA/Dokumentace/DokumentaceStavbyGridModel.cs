/*
 * Flat row model for a building documentation grid, plus a static mapper that builds one row from
 * an API DokumentaceStavby. Display names give the Czech column headers and DisplayFormat sets how
 * the dates appear. Map turns nested objects into plain strings so every column binds to a simple
 * property.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using System;
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace
{
    public class DokumentaceStavbyGridModel : NamedEntity
    {
        [Display(Name = "ID")]
        [ColumnWidth(70, true)]
        public override int ID { get; set; }

        [Display(Name = "Název")]
        public override string Nazev { get; set; }

        [Display(Name = "Datum vydání")]
        [DisplayFormat(DataFormatString = "M'/'yyyy")]
        public DateTime DatumVydani { get; set; }

        [Display(Name = "Typ dokumentace")]
        public string Typ { get; set; }

        [Display(Name = "Stupeň projektové dokumentace")]
        public string Stupen { get; set; }

        [Display(Name = "Autor - odpovědný projektant")]
        public string AutorOdpovednyProjektant { get; set; }

        [Display(Name = "Autor - firma")]
        public string AutorFirma { get; set; }

        [Display(Name = "Číslo jednací")]
        public string CisloJednaci { get; set; }

        [Display(Name = "Číslo revize")]
        public string CisloRevize { get; set; }

        [Display(Name = "Nahrál")]
        public string Nahral { get; set; }

        [Display(Name = "Datum nahrání")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime DatumNahrani { get; set; }
    }

    public class DokumentaceStavbyGridModelMapper
    {
        /// <summary>
        /// data, data.Typ and data.Vlozil are dereferenced unchecked and must be non-null; a
        /// missing StupenProjektoveDokumentace just leaves Stupen null.
        /// </summary>
        public static DokumentaceStavbyGridModel Map(DokumentaceStavby data)
        {
            return new DokumentaceStavbyGridModel()
            {
                ID = data.ID,
                Nazev = data.Nazev,
                CisloRevize = data.Typ.PouzivaCisloRevize ? data.CisloRevize.ToString() : string.Empty,
                AutorFirma = data.AutorFirma,
                AutorOdpovednyProjektant = data.AutorOdpovednyProjektant,
                CisloJednaci = data.CisloJednaci,
                DatumVydani = data.DatumVydani,
                Stupen = data.StupenProjektoveDokumentace?.Nazev,
                Typ = data.Typ.Nazev,
                Nahral = data.Vlozil.FullName,
                DatumNahrani = data.DatumVlozeni
            };
        }
    }
}
