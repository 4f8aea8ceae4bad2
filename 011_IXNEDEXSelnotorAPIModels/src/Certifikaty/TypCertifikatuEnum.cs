/*
 * Lists certificate types with explicit numbers from 1, so an unset value, zero by default, equals
 * no member and Enum.IsDefined returns false for it.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty {
    //===========================================================
    // Enum TypCertifikatuEnum
    //===========================================================

    public enum TypCertifikatuEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        Kvalifikovany = 1,
        AutorizacniRazitkoCKAIT = 2
    }
}
