/*
 * Builds a ZaznamDenniDilciGridModel from a ZaznamBase by passing twelve of its fields straight to
 * the constructor; the argument order must match that constructor's parameter list, since several
 * parameters share a type.
 */
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy
{
    public class ZaznamDenniDilciGridModelMapper
    {
        public static ZaznamDenniDilciGridModel Map(ZaznamBase data)
        {
            return new ZaznamDenniDilciGridModel(data.ID
                , data.Typ
                , data.Autor
                , data.KonstrukcniVrstva
                , data.Text
                , data.Stavba
                , data.StavebniObjekt
                , data.StaniceniOd
                , data.StaniceniDo
                , data.DatumVytvoreni
                , data.VztahujeSeKeDni
                , data.DatumPodpisu);
        }
    }
}
