/*
 * Plain data holder for one chamber member: name, authorization number, authorized fields and
 * member type, with no logic or validation.
 */
using System.Collections.Generic;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;

namespace AutorizaceCKAITInfo.API
{
    public class ClenKomoryCKAIT
    {
        public string Jmeno { get; set; }
        public string CisloAutorizace { get; set; }
        public List<OborAutorizaceCkait> Obory { get; set; }
        public TypClenaKomoryCKAITEnum TypClenaKomory { get; set; }
    }
}
