/*
 * Copies the name, authorization number and type from the DAO record into the result model and
 * attaches the already resolved field list unchanged.
 */
using AutorizaceCKAITInfo.API;
using AutorizaceCKAITInfo.Data;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;

internal class AutorizaceCKAITInfoMapper
{
    internal static ClenKomoryCKAIT Map(AutorizaceCKAITInfoDAOModel data, List<OborAutorizaceCkait> obory)
    {
        return new ClenKomoryCKAIT
        {
            Jmeno = data.Jmeno,
            CisloAutorizace = data.CisloAutorizace,
            TypClenaKomory = data.Typ,
            Obory = obory,
        };
    }
}
