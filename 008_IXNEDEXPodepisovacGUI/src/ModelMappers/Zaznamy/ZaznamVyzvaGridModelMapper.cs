/*
 * Maps a ZaznamVyzva to its grid model and links its Odpoved through
 * ZaznamOdpovedNaVyzvuGridModelMapper. Recursion between the two mappers is bounded by depthLevel.
 */
using IXNEDEX.API.Models;
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.API.Models.Zaznamy.Subclasses;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy;

public class ZaznamVyzvaGridModelMapper
{
    public static ZaznamVyzvaGridModel Map(ZaznamVyzva data, int depthLevel)
    {
        // Any depthLevel above 0 returns null, so only a call at depth 0 builds a model.
        if (depthLevel > 0)
        {
            return null;
        }
        // Map(x, 0) passes depth 1 to the Odpoved mapper, which returns null. The result's Odpoved
        // is therefore null here, and it is also null when data.Odpoved is null.
        var ret = new ZaznamVyzvaGridModel(
            data.ID,
            data.Typ,
            data.Autor,
            data.KonstrukcniVrstva,
            data.Text,
            data.Stavba,
            data.StavebniObjekt,
            data.StaniceniOd,
            data.StaniceniDo,
            data.DatumVytvoreni,
            data.VztahujeSeKeDni,
            data.DatumPodpisu,
            data.Odpoved == null ? null : ZaznamOdpovedNaVyzvuGridModelMapper.Map(data.Odpoved, depthLevel + 1));

        return ret;
    }
}
