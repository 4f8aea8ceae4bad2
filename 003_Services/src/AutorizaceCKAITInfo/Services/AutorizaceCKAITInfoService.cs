/*
 * Looks up a record by authorization number through the DAO, then turns its comma-separated field
 * codes into known field objects. The record and the resolved list are then passed to the static
 * mapper. A missing record yields null rather than an exception.
 */
using AutorizaceCKAITInfo.API;
using AutorizaceCKAITInfo.Data;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Services;

namespace AutorizaceCKAITInfo.Services
{
    public class AutorizaceCKAITInfoService : IAutorizaceCKAITInfoService
    {
        IOborAutorizaceCkaitValuesService oborAutorizaceCkaitValuesService;
        AutorizaceCKAITInfoDAO dao;
        public AutorizaceCKAITInfoService(IOborAutorizaceCkaitValuesService oborAutorizaceCkaitValuesService, AutorizaceCKAITInfoDAO dao)
        {
            this.oborAutorizaceCkaitValuesService = oborAutorizaceCkaitValuesService;
            this.dao = dao;
        }
        public async Task<ClenKomoryCKAIT?> GetInfo(string cisloAutorizaceCkait, CancellationToken cancellationToken = default)
        {
            // A null record stops the lookup here, so the code mapping and the mapper are never
            // reached.
            AutorizaceCKAITInfoDAOModel? rawData = await dao.Get(cisloAutorizaceCkait, cancellationToken);
            if (rawData == null) return null;
            List<OborAutorizaceCkait> obory = MapObory(rawData.Obory);
            return AutorizaceCKAITInfoMapper.Map(rawData, obory);
        }
 
        List<OborAutorizaceCkait> MapObory(string oboryStr)
        {
            // The known values are fetched again on every lookup, and codes are matched only
            // against this list.
            List<OborAutorizaceCkait> znameObory = oborAutorizaceCkaitValuesService.GetAll();
            return FindOboryAutorizace(oboryStr, znameObory);
        }

        List<OborAutorizaceCkait> FindOboryAutorizace(string commaSeparatedList, List<OborAutorizaceCkait> znameObory)
        {
            List<OborAutorizaceCkait> result = new List<OborAutorizaceCkait>();
            // Each piece is trimmed and stripped of double quotes. For example, "A", B gives the
            // codes A and B.
            string[] oboryKod = commaSeparatedList.Split(',');
            foreach (string item in oboryKod)
            {
                string oborKodTrimmed = item.Trim();
                oborKodTrimmed = oborKodTrimmed.Replace("\"", string.Empty);
                // The match is exact and case-sensitive on Kod. Empty or unknown codes find
                // nothing and are dropped without error.
                OborAutorizaceCkait o = znameObory.Find(znamyObor => znamyObor.Kod == oborKodTrimmed);
                // One entry is added per matched code, in input order, so duplicates repeat.
                if (o != null) result.Add(o);
            }
            return result;
        }
    }
}
