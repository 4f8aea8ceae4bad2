/*
 * Lists permission types numbered 1 to 20 without gaps. The blank lines between members carry no
 * meaning, and appending a new member with the next number leaves every existing number unchanged.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob {
    //===========================================================
    // Enum TypOpravneniEnum
    //===========================================================

    public enum TypOpravneniEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        CKAIT = 1,

        AZI = 2,

        MD_Dozor = 3,

        MD_Pruzkum_A_Diagnostika = 4,

        MD_Prohlidky_Mostu_Opravneni = 5,

        MD_Prohlidky_Mostu_Osvedceni = 6,

        MD_Prohlidky_Tunelu_Opravneni = 7,

        /// <summary>
        /// Opravneni_ and Osvedceni_ members with the same suffix, such as 8 and 9, are separate
        /// values, so a check against one does not match the other.
        /// </summary>
        Opravneni_250_2021 = 8,

        Osvedceni_250_2021 = 9,

        Opravneni_50_1978 = 10,

        Osvedceni_50_1978 = 11,

        KOO_BOZP = 12,

        FROSIO = 13,

        CS_Std_401_APC_Koroze = 14,

        Osvedceni_MZP_Geolog = 15,

        Autorizace_MZP_Ekodozor = 16,

        PREV_BOZP = 17,

        IW = 18,

        EW = 19,

        IWI = 20
    }
}
