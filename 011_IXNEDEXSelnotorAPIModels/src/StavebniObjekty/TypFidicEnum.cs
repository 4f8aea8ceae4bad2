/*
 * Lists three TypFidic values: Cerveny 1, Zeleny 2 and Zluty 3. Zero, the default, is none of
 * them, so an unset field stays distinguishable.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty {
    //===========================================================
    // Enum TypFidicEnum
    //===========================================================

    public enum TypFidicEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        Cerveny = 1,
        Zeleny = 2,
        Zluty = 3
    }
}
