using System;

namespace IXNEDEX.Selnotor.API.Models.Workflow {
    //===========================================================
    // Enum TypWorkflowableEnum
    //===========================================================

    public enum TypWorkflowableEnum {

        //===========================================================
        // Enumeration constants
        //===========================================================

        GeodetickyProtokol = 1
    }
}
