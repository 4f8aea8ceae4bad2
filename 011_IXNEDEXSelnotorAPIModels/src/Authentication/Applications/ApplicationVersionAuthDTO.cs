using Selnotor.Authentication.Applications.API.Models;

namespace IXNEDEX.Selnotor.API.Models.Authentication.Applications {
    //===========================================================
    // "Application version"
    //===========================================================

    public class ApplicationVersionAuthDTO : ApplicationVersionAuthDTOBase<ApplicationAuthDTO, ApplicationEnum> {

        //===========================================================
        // Constructor
        //===========================================================

        public ApplicationVersionAuthDTO():base() {
        }
    }
}
