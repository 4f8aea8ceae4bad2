/*
 * Lists construction participant types with explicit numbers 1 to 7, leaving zero, the default,
 * unnamed.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby {
    //===========================================================
    // Enum TypUcastnikaVystavbyEnum
    //===========================================================

    public enum TypUcastnikaVystavbyEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        Stavebnik = 1,
        Generalni_Projektant = 2,
        /// <summary>
        /// Zhotovitel and its variants 4 to 6 are distinct values. Comparing against Zhotovitel
        /// alone does not match Zhotovitel_Vedouci_Clen_Sdruzeni, Zhotovitel_Ostatni_Clen_Sdruzeni
        /// or Zhotovitel_Podzhotovitel.
        /// </summary>
        Zhotovitel = 3,
        Zhotovitel_Vedouci_Clen_Sdruzeni = 4,
        Zhotovitel_Ostatni_Clen_Sdruzeni = 5,
        Zhotovitel_Podzhotovitel = 6,
        Projektant_RDS = 7
    }
}
