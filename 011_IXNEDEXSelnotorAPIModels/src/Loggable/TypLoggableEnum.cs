/*
 * Identifies the kind of loggable entity, which ILoggableInsertDTO and ILoggableUpdateDTO expose
 * through a get-only TypLoggable property. Numbers start at 1, so the default zero names no kind.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.Loggable {
    //===========================================================
    // Enum TypLoggableEnum
    //===========================================================

    public enum TypLoggableEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        GeodetickyProtokol = 1,
        Firma = 2,
        Dokumentace_Stavby = 3,
        Doklad_Ke_Stavbe = 4,
        Pusobeni_Osoby_Ve_Stavebnim_Deniku = 5,
        Priloha_Ke_Stavebnimu_Deniku = 6
    }

}
