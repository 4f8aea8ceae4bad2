/*
 * Reduces a label type (TypStitku) to the name and colour a combobox shows. The ID is hidden from
 * generated columns but still identifies the selected item.
 */
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;

namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models
{
    public class TypStitkuComboboxModel
    {
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [Display(Name = "Název")]
        public string Nazev { get; set; }

        [Display(Name = "Barva")]
        public Color Barva { get; set; }
    }

    public class TypStitkuComboboxModelUIMapper
    {
        /// <summary>
        /// Color.FromArgb unpacks the stored 32-bit ARGB value, including alpha.
        /// </summary>
        public static TypStitkuComboboxModel Map(TypStitku data)
        {
            return new TypStitkuComboboxModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Barva = Color.FromArgb(data.BarvaArgb)
            };
        }
    }
}
