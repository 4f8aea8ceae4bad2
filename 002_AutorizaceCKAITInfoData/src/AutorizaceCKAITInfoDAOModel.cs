/*
 * Holds one scraped member record: name, authorization number, fields text and source list type.
 */
using AutorizaceCKAITInfo.API;

namespace AutorizaceCKAITInfo.Data {
    public class AutorizaceCKAITInfoDAOModel {
        public string Jmeno { get; set; }
        public string CisloAutorizace { get; set; }
        public string Obory { get; set; }
        public TypClenaKomoryCKAITEnum Typ { get; set; }
    }
}
