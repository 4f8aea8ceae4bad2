/*
 * Turns an API label (Stitek) into a flat row for a data grid. Display attributes set the column
 * captions and hide Typ and Original. The static Map fills every property and derives the type
 * name, record count and colour.
 */
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;

namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models
{
    public class StitekGridModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(AutoGenerateField = false)]
        public TypStitku Typ { get; set; }

        [Display(Name = "Typ")]
        public string TypNazev { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }

        [Display(Name = "Popis")]
        public string Popis { get; set; }

        [Display(Name = "ID záznamů")]
        public List<int> ZaznamIDs { get; set; }

        /// <summary>
        /// Map sets this once from ZaznamIDs.Count, so it does not change if the list changes
        /// later.
        /// </summary>
        [Display(Name = "Počet záznamů")]
        public int PocetZaznamu { get; set; }

        [Display(Name = "Barva")]
        public Color Barva { get; set; }

        [Display(AutoGenerateField = false)]
        public Stitek Original { get; set; }
    }

    public class StitekGridModelUIMapper
    {
        /// <summary>
        /// Reads data.Typ and data.ZaznamIDs without null checks, so both must be set. ZaznamIDs
        /// shares the source list instead of copying it.
        /// </summary>
        public static StitekGridModel Map(Stitek data)
        {
            return new StitekGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Popis = data.Popis,
                Typ = data.Typ,
                TypNazev = data.Typ.Nazev,
                ZaznamIDs = data.ZaznamIDs,
                Barva = Color.FromArgb(data.BarvaArgb),
                PocetZaznamu = data.ZaznamIDs.Count,
                Original = data
            };
        }
    }
}
