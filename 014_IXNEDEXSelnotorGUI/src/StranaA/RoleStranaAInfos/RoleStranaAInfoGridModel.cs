/*
 * Holds one grid row for a RoleStranaAInfo record as flat text properties. Their attributes set
 * the column captions, the ID column width and Multiline cells for the longer values, and
 * RoleStranaAInfoGridModelMapper fills them.
 */
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.StranaA;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Annotations;

namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos
{
    public class RoleStranaAInfoGridModel : Entity
    {
        /// <summary>
        /// AutoGenerateField = false keeps this out of the generated columns, so the row carries
        /// its source record without showing it.
        /// </summary>
        [Display(AutoGenerateField = false)] public RoleStranaAInfo Original { get; set; }

        /// <summary>
        /// Overridden from Entity so the caption and width attributes apply to the ID column.
        /// </summary>
        [Display(Name = "ID")] [ColumnWidth(75, true)] public override int ID { get; set; }
        [Display(Name = "Název")] public string Nazev { get; set; }
        [Display(Name = "Strana smlouvy")] public string StranaSmlouvyText { get; set; }
        [Display(Name = "Povolené typy FIDIC")] [Multiline] public string PovoleneTypyFidicText { get; set; }

        [Display(Name = "Povolené typy účastníků výstavby")]
        [Multiline]
        public string PovoleneTypyUcastnikuVystavbyText { get; set; }

        [Display(Name = "Nápověda pro Stranu A")] [Multiline] public string NapovedaProStranuA { get; set; }
    }
}
