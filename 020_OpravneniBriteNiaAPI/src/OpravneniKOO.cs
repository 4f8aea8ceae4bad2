/*
 * Mutable data object that IOpravneniKOOService lookups return, with three strings and a DateTime
 * KonecPlatnosti.
 */
using System;

namespace OpravneniBriteNia.API
{
    public class OpravneniKOO
    {
        public string Jmeno { get; set; }
        public string Prijmeni { get; set; }
        public string CisloOpravneni { get; set; }
        /// <summary>
        /// If it is never set, it keeps the default DateTime.MinValue.
        /// </summary>
        public DateTime KonecPlatnosti { get; set; }
    }
}
