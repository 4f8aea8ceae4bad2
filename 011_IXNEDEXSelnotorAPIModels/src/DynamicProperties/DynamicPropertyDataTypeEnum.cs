/*
 * Names the data type a dynamic property holds: String 1, Int 2, Float 3, Enum 4. Zero, the
 * default, matches none of them, so an unset type can be told apart.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.DynamicProperties {
    //===========================================================
    // Enum DynamicPropertyDataTypeEnum
    //===========================================================

    public enum DynamicPropertyDataTypeEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        String = 1,
        Int = 2,
        Float = 3,
        Enum = 4
    }
}
