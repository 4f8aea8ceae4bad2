/*
 * Lists the TypGeodetickeEvidence kinds numbered 1 to 3. TypWorkflowEnum uses the same three names
 * after its GeodetickyProtokol_ prefix with matching numbers, though nothing in the code ties the
 * two together.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.GeodetickaEvidence {
    //===========================================================
    // Enum TypGeodetickeEvidenceEnum
    //===========================================================

    public enum TypGeodetickeEvidenceEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        Zhotovitel = 1,
        SpravceStavby = 2,
        Objednatel = 3     
    }
}
