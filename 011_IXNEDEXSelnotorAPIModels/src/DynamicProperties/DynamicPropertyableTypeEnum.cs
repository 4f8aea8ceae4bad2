using System;

namespace IXNEDEX.Selnotor.API.Models.DynamicProperties {
    //===========================================================
    // Enum DynamicPropertyableTypeEnum
    //===========================================================

    public enum DynamicPropertyableTypeEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        TypStroje = 1
    }
}
