/*
 * Maps any record to one union grid model that carries the shared fields plus the optional linked
 * parts of each subclass, reusing the per-type mappers for those parts.
 */
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.API.Models.Zaznamy.Subclasses;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy.Union;

public class ZaznamUnionGridModelMapper
{
    public static ZaznamUnionGridModel Map(ZaznamBase data)
    {
        // The last three arguments are chosen by type test, and any type that does not match
        // leaves its argument null. A ZaznamOdpovedNaVyzvu with a Vyzva gets that Vyzva mapped at
        // depth 0, so the nested Odpoved call runs at depth 1 and yields null. The same holds for
        // a ZaznamVyzva with an Odpoved.
        var ret = new ZaznamUnionGridModel(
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
            data is ZaznamOdpovedNaVyzvu z && z.Vyzva != null ? ZaznamVyzvaGridModelMapper.Map(z.Vyzva, 0) : null,
            data is ZaznamVyzva v && v.Odpoved != null ? ZaznamOdpovedNaVyzvuGridModelMapper.Map(v.Odpoved, 0) : null,
            data is DenniZaznam d ? d.DilciZaznamy.MapAll(ZaznamDenniDilciGridModelMapper.Map) : null);

        return ret;
    }
}
