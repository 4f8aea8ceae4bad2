/*
 * Turns a record of a person's use in a daily log entry into a grid row of display strings. Its
 * attributes set each column's header, width and format. The static mapper reads names from the
 * record's nested workgroup, building object, person and roles, so all of these must be present
 * when Map is called.
 */
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.ZaznamyOPouziti;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti.Models
{
    public class ZaznamOPouzitiOsobyGridModel : Entity
    {
        /// <summary>
        /// Overrides the base ID so the grid column attributes apply to it.
        /// </summary>
        [Display(Name = "ID")]
        [ColumnWidth(75, true)]
        public override int ID { get; set; }

        [Display(Name = "Stavba")]
        public string Stavba { get; set; }

        [Display(Name = "Stavební objekt/deník")]
        public string StavebniObjekt { get; set; }

        [Display(Name = "ID denního záznamu")]
        [ColumnWidth(75, true)]
        public int ZaznamID { get; set; }

        [Display(Name = "Datum denního záznamu")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime DatumDennihoZaznamu { get; set; }

        [Display(Name = "Osoba")]
        public string Jmeno { get; set; }

        [Display(Name = "Role/pracovní pozice")]
        public string Role { get; set; }

        [Display(Name = "Pracovní skupina")]
        public string PracovniSkupina { get; set; }

        [Display(Name = "Hlavní firma pracovní skupiny")]
        public string FirmaPracovniSkupiny { get; set; }

        [Display(Name = "Typ pracovní skupiny")]
        public string TypPracovniSkupiny { get; set; }
    }

    public class ZaznamOPouzitiOsobyGridModelMapper
    {
        /// <summary>
        /// Builds a new row on each call and only reads the source record.
        /// </summary>
        public static ZaznamOPouzitiOsobyGridModel Map(ZaznamOPouzitiOsoby data)
        {
            return new ZaznamOPouzitiOsobyGridModel
            {
                ID = data.ID,
                Stavba = data.PracovniSkupina.Stavba.Nazev,
                StavebniObjekt = data.StavebniObjekt.Nazev,
                ZaznamID = data.ZaznamID,
                DatumDennihoZaznamu = data.DatumDennihoZaznamu,
                FirmaPracovniSkupiny = data.PracovniSkupina.Firma.Nazev,
                Jmeno = data.Osoba.FullName,
                PracovniSkupina = data.PracovniSkupina.Nazev,
                Role = string.Join(Environment.NewLine, data.Role.Select(r => r.Nazev)),
                TypPracovniSkupiny = data.PracovniSkupina.Typ.Nazev,
            };
        }
    }
}
