/*
 * Grid model for a Vyzva record that may hold its Odpoved; it adds only that reference to the base
 * columns. Odpoved is hidden from generated columns and shown through OdpovedList, the same
 * wrapper used in ZaznamUnionGridModel. ZaznamOdpovedNaVyzvuGridModel points back to this type, so
 * the two can reference each other.
 */
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses.Interfaces;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy
{
    public class ZaznamVyzvaGridModel : ZaznamGridModelBase, IZaznamVyzvaGridModel
    {
        public ZaznamVyzvaGridModel(int iD
            , TypZaznamu typ
            , IXNEDEX.API.Models.Uzivatel autor
            , KonstrukcniVrstva konstrukcniVrstva
            , string text
            , Stavba stavba
            , StavebniObjektSimple stavebniObjekt
            , float? staniceniOd
            , float? staniceniDo
            , DateTime datumVytvoreni
            , DateTime? vztahujeSeKeDni
            , DateTime? datumPodpisu
            , ZaznamOdpovedNaVyzvuGridModel odpoved) 
            : base(iD, typ, autor, konstrukcniVrstva, text, stavba, stavebniObjekt, staniceniOd, staniceniDo, datumVytvoreni, vztahujeSeKeDni, datumPodpisu)
        {
            this.Odpoved = odpoved;
        }

        /// <summary>
        /// Odpověď na výzvu.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public ZaznamOdpovedNaVyzvuGridModel? Odpoved { get; set; }

        /// <summary>
        /// Odpověď na výzvu do UI.
        /// </summary>
        [Display(Name = "Odpověď")]
        public List<ZaznamOdpovedNaVyzvuGridModel>? OdpovedList
        {
            get
            {
                // A fresh single-element list is returned per read, so changes to it don't reach
                // Odpoved; without an Odpoved the column gets null.
                if (Odpoved != null)
                {
                    return new List<ZaznamOdpovedNaVyzvuGridModel> { Odpoved };
                }

                return null;
            }
        }
    }
}
