/*
 * Adds nothing to ZaznamGridModelBase: the constructor forwards all twelve values unchanged, so
 * columns and ID-only equality come from the base. ZaznamDenniGridModel and ZaznamUnionGridModel
 * hold lists of it as DilciZaznamy.
 */
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base
{
    public class ZaznamDenniDilciGridModel : ZaznamGridModelBase
    {
        public ZaznamDenniDilciGridModel(int ID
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
            , DateTime? datumPodpisu) 
            : base(ID, typ, autor, konstrukcniVrstva, text, stavba, stavebniObjekt, staniceniOd, staniceniDo, datumVytvoreni, vztahujeSeKeDni, datumPodpisu)
        {
        }
    }
}
