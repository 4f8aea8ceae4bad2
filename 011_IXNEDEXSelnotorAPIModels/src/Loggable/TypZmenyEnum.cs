/*
 * Lists change kinds numbered 1 to 9, and each name starts with the TypLoggableEnum member it
 * concerns. The numbers do not line up between the two enums: Firma_Update_Udaju is 3 while Firma
 * is 2. Casting one enum to the other by number therefore does not keep the meaning.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.Loggable {
    //===========================================================
    // Enum TypZmenyEnum
    //===========================================================

    public enum TypZmenyEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        GeodetickyProtokol_Default = 1,
        GeodetickyProtokol_Poznamka = 2,
        Firma_Update_Udaju = 3,
        Firma_Update_Loga = 4,
        Dokumentace_Stavby_Default = 5,
        Doklady_Ke_Stavbe_Default = 6,
        Zaznam_O_Pusobeni_Osoby_Ve_Stavebnim_Deniku_Default = 7,
        Zaznam_O_Pusobeni_Osoby_Ve_Stavebnim_Deniku_DatumDo = 8,
        Priloha_Ke_Stavebnimu_Deniku = 9
    }
}
