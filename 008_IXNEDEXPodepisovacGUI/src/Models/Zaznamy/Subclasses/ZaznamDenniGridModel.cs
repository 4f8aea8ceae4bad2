/*
 * Grid model for a record that carries a list of sub-records: it keeps every base column and the
 * base's ID-only equality and adds DilciZaznamy. Callers pass the twelve base values plus the
 * list.
 */
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses.Interfaces;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses
{
    public class ZaznamDenniGridModel : ZaznamGridModelBase, IZaznamDenniGridModel
    {
        public ZaznamDenniGridModel(int ID
            , TypZaznamu typ
            , IXNEDEX.API.Models.Uzivatel autor
            , KonstrukcniVrstva konstrukcniVrstva
            , string text, Stavba stavba
            , StavebniObjektSimple stavebniObjekt
            , float? staniceniOd
            , float? staniceniDo
            , DateTime datumVytvoreni
            , DateTime? vztahujeSeKeDni
            , DateTime? datumPodpisu
            , List<ZaznamDenniDilciGridModel> dilciZaznamy) 
            : base(ID, typ, autor, konstrukcniVrstva, text, stavba, stavebniObjekt, staniceniOd, staniceniDo, datumVytvoreni, vztahujeSeKeDni, datumPodpisu)
        {
            // The property initializer runs before this body, so the passed list replaces the
            // empty default; a null argument leaves DilciZaznamy null.
            this.DilciZaznamy = dilciZaznamy;
        }

        /// <summary>
        /// Seznam dílčích záznamů.
        /// </summary>
        public List<ZaznamDenniDilciGridModel> DilciZaznamy { get; set; } = new List<ZaznamDenniDilciGridModel>();
    }
}
