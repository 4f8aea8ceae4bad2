/*
 * Reads authorization details from the subject attributes of a certificate.
 * IsAutorizacniRazitkoCkait looks for an OU attribute with a fixed text. GetCisloAutorizace picks
 * the first OU value made only of digits. GetOboryAutorizace reads the single T attribute as a
 * comma-separated list of codes and maps each code to an entry from the injected values service.
 * The methods share no state besides that service, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Certificates.API.Models;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Services;

namespace Selnotor.Certificates.AutorizacniRazitkoCKAIT
{
    public class AutorizacniRazitkoCkaitCertInfoService : IAutorizacniRazitkoCkaitCertInfoService
    {
        private readonly IOborAutorizaceCkaitValuesService oborAutorizaceCkaitValuesService;

        public AutorizacniRazitkoCkaitCertInfoService(IOborAutorizaceCkaitValuesService oborAutorizaceCkaitValuesService)
        {
            this.oborAutorizaceCkaitValuesService = oborAutorizaceCkaitValuesService;
        }

        /// <summary>
        /// Scans OU attributes in list order and returns the first value whose characters are all
        /// digits, or null if none is. Example: OU values "Elektronické autorizační razítko" and
        /// "0012345" give "0012345", with its leading zeros kept. All on an empty string is true,
        /// so an empty OU value would be returned.
        /// </summary>
        public string GetCisloAutorizace(List<CertificateAttribute> certificateSubjectInfo)
        {
            var ouAttributes = certificateSubjectInfo.Where(attribute => attribute.Name == "OU").ToList();
            foreach (var attribute in ouAttributes)
            {
                var attributeValue = attribute.Value;
                var allDigits = attributeValue.All(char.IsDigit);
                if (allDigits)
                {
                    return attributeValue;
                }
            }
            return null;
        }

        public List<OborAutorizaceCkait> GetOboryAutorizace(List<CertificateAttribute> certificateSubjectInfo)
        {
            // Fetched before the count check, so the catalogue is built even when an empty list is
            // returned.
            List<OborAutorizaceCkait> znameObory = oborAutorizaceCkaitValuesService.GetAll();
            var tatributy = certificateSubjectInfo.Where(attribute => attribute.Name == "T").ToList();
            // No T attribute, or more than one, yields an empty list rather than an exception.
            if (tatributy.Count != 1)
            {
                return new List<OborAutorizaceCkait>();
            }
            var oboryString = tatributy.First().Value;
            List<OborAutorizaceCkait> oboryAutorizace = FindOboryAutorizace(oboryString, znameObory);
            return oboryAutorizace;
        }

        private List<OborAutorizaceCkait> FindOboryAutorizace(string commaSeparatedList, List<OborAutorizaceCkait> znameObory)
        {
            var result = new List<OborAutorizaceCkait>();
            // Example: the value IP00, "TP00" splits into "IP00" and " \"TP00\"". Trimming and
            // then removing quotes turns these into IP00 and TP00. An empty segment, for example
            // from a trailing comma, becomes "" and fails the lookup below.
            var oborKody = commaSeparatedList.Split(',');
            foreach (var oborKod in oborKody)
            {
                var oborKodTrimmed = oborKod.Trim();
                oborKodTrimmed = oborKodTrimmed.Replace("\"", string.Empty);
                // == is an exact, case-sensitive comparison. SingleOrDefault throws
                // InvalidOperationException if two catalogue entries share a Kod.
                var foundOborAutorizace = znameObory.Where(znamyObor => znamyObor.Kod == oborKodTrimmed).SingleOrDefault();
                if (foundOborAutorizace == null)
                {
                    // The first unknown code aborts the whole call, so no partial list is
                    // returned.
                    throw new ArgumentException("Neznámý obor autorizace ČKAIT v certifikátu elektronického autorizačního razítka ČKAIT: " + oborKodTrimmed);
                }
                // Input order is kept, and a code listed twice appears twice.
                result.Add(foundOborAutorizace);
            }

            return result;
        }

        public bool IsAutorizacniRazitkoCkait(List<CertificateAttribute> certificateSubjectInfo)
        {
            var ouAttributes = certificateSubjectInfo.Where(attribute => attribute.Name == "OU").ToList();
            // Needs an exact, case-sensitive match of the whole OU value.
            var result = ouAttributes.Any(attribute => attribute.Value == "Elektronické autorizační razítko");
            return result;
        }
    }
}
