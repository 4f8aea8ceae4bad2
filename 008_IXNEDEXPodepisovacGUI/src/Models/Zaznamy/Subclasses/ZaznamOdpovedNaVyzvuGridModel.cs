/*
 * Grid model for a response record that may point to one Vyzva. The Vyzva reference is hidden from
 * generated columns and is shown instead through VyzvaList under the column name Výzva. All base
 * columns and ID-only equality are inherited.
 */
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses.Interfaces;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses
{
    public class ZaznamOdpovedNaVyzvuGridModel : ZaznamGridModelBase, IZaznamOdpovedNaVyzvuGridModel
    {
        public ZaznamOdpovedNaVyzvuGridModel(int iD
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
            , ZaznamVyzvaGridModel vyzva) 
            : base(iD, typ, autor, konstrukcniVrstva, text, stavba, stavebniObjekt, staniceniOd, staniceniDo, datumVytvoreni, vztahujeSeKeDni, datumPodpisu)
        {
            this.Vyzva = vyzva;
        }

        /// <summary>
        /// Výzva.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public ZaznamVyzvaGridModel? Vyzva { get; set; }

        /// <summary>
        /// Výzva do UI.
        /// </summary>
        [Display(Name = "Výzva")]
        public List<ZaznamVyzvaGridModel>? VyzvaList
        {
            get
            {
                // Each read builds a new one-item list, so edits to that list never reach Vyzva;
                // with no Vyzva the property returns null rather than an empty list. Example: a
                // Vyzva with ID 7 yields a list holding that one object.
                if (this.Vyzva != null)
                {
                    return new List<ZaznamVyzvaGridModel> { this.Vyzva };
                }

                return null;
            }
        }
    }
}
