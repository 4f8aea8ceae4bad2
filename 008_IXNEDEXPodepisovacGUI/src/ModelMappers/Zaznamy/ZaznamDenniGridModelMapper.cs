/*
 * Maps any record to a daily grid model that has the shared fields and, for daily records only,
 * their mapped sub-records.
 */
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.API.Models.Zaznamy.Subclasses;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy;

public class ZaznamDenniGridModelMapper
{
    public static ZaznamDenniGridModel Map(ZaznamBase data)
    {
        // For a DenniZaznam, MapAll sends each DilciZaznamy item through
        // ZaznamDenniDilciGridModelMapper.Map. Every other record type gets null here.
        var ret = new ZaznamDenniGridModel(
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
            data is DenniZaznam d ? d.DilciZaznamy.MapAll(ZaznamDenniDilciGridModelMapper.Map) : null);

        return ret;
    }
}
