/*
 * Grid model that joins the daily, Vyzva and response record shapes in one type by implementing
 * all three interfaces, so one grid can list records of any kind. Vyzva and Odpoved are hidden and
 * shown through one-item list wrappers, while DilciZaznamy and Stitky appear as columns directly.
 * Equality stays the base's ID-only comparison, so a union row equals any grid model with the same
 * ID.
 */
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses.Interfaces;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy
{
    public class ZaznamUnionGridModel : ZaznamGridModelBase, IZaznamDenniGridModel, IZaznamVyzvaGridModel, IZaznamOdpovedNaVyzvuGridModel
    {
        public ZaznamUnionGridModel(int iD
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
            , ZaznamVyzvaGridModel vyzva
            , ZaznamOdpovedNaVyzvuGridModel odpoved
            , List<ZaznamDenniDilciGridModel> dilciZaznamy) 
            : base(iD, typ, autor, konstrukcniVrstva, text, stavba, stavebniObjekt, staniceniOd, staniceniDo, datumVytvoreni, vztahujeSeKeDni, datumPodpisu)
        {
            this.Vyzva = vyzva;
            this.Odpoved = odpoved;
            // DilciZaznamy, Vyzva and Odpoved take the arguments as given; Stitky is not a
            // constructor parameter and keeps its empty initial list until set.
            this.DilciZaznamy = dilciZaznamy;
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
                // A new one-item list is built on each read; a null Odpoved gives null, not an
                // empty list. VyzvaList below follows the same rule for Vyzva.
                if (Odpoved != null)
                {
                    return new List<ZaznamOdpovedNaVyzvuGridModel> { Odpoved };
                }

                return null;
            }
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
                if (Vyzva!= null)
                {
                    return new List<ZaznamVyzvaGridModel> { Vyzva };
                }

                return null;
            }
        }

        /// <summary>
        /// Dílčí záznamy.
        /// </summary>
        [Display(Name = "Dílčí záznamy")]
        public List<ZaznamDenniDilciGridModel> DilciZaznamy { get; set; } = new List<ZaznamDenniDilciGridModel>();

        /// <summary>
        /// Štítky.
        /// </summary>
        [Display(Name = "Štítky")]
        public List<StitekGridModel> Stitky { get; set; } = new List<StitekGridModel>();
    }
}
