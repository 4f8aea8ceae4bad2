/*
 * Lists workflow types, all for GeodetickyProtokol, numbered 1 to 3. They follow the same order
 * and use the same numbers as the Zhotovitel, SpravceStavby and Objednatel members of
 * TypGeodetickeEvidenceEnum.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.Workflow {
    //===========================================================
    // Enum TypWorkflowEnum
    //===========================================================

    public enum TypWorkflowEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        GeodetickyProtokol_Zhotovitel = 1,
        GeodetickyProtokol_SpravceStavby = 2,
        GeodetickyProtokol_Objednatel = 3
    }
}
