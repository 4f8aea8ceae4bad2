using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using System.Collections.Generic;
using Selnotor.Core.Models;
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    /// <summary>
    /// Certificate type. Its flags set what signing requires, and the list sets which authorization
    /// types may be used with it.
    /// </summary>
    public class TypCertifikatu : NamedEntity
    {
        /// <summary>
        /// Příznak povinného soukromého klíče na kvalifikovaném prostředku
        /// </summary>
        public bool PovinnySoukromyKlicNaKvalifikovanemProstredku { get; set; }
        /// <summary>
        /// Příznak povinnosti časového razítka pro kvalifikované podpisy
        /// </summary>
        public bool VyzadujeKvalifikovaneCasoveRazitkoKVytvoreniKorektnihoPodpisu { get; set; }
        /// <summary>
        /// Příznak povinného obrázku podpisu
        /// </summary>
        public bool PovinnyObrazekPodpisu { get; set; }
        /// <summary>
        /// Typy opravnění
        /// </summary>
        public List<TypOpravneniSimple> PovoleneTypyOpravneni { get; set; }
    }
}
