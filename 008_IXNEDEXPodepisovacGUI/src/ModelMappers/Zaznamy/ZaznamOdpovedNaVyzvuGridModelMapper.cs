/*
 * Maps a ZaznamOdpovedNaVyzvu to its grid model and links its Vyzva through
 * ZaznamVyzvaGridModelMapper. The two mappers call each other, and depthLevel stops that mutual
 * recursion.
 */
using IXNEDEX.API.Models;
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.API.Models.Zaznamy.Subclasses;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy;

public class ZaznamOdpovedNaVyzvuGridModelMapper
{
    public static ZaznamOdpovedNaVyzvuGridModel Map(ZaznamOdpovedNaVyzvu data, int depthLevel)
    {
        // Any depthLevel above 0 returns null, so only a call at depth 0 builds a model.
        if (depthLevel > 0)
        {
            return null;
        }

        // Map(x, 0) passes depth 1 to the Vyzva mapper, which returns null. The built model's
        // Vyzva is therefore null here, and a null data.Vyzva also gives null without a call.
        var ret = new ZaznamOdpovedNaVyzvuGridModel(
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
            data.Vyzva == null ? null : ZaznamVyzvaGridModelMapper.Map(data.Vyzva, depthLevel + 1));

        return ret;
    }
}
