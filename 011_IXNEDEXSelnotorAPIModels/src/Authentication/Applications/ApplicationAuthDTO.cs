using Selnotor.Authentication.Applications.API.Models;

namespace IXNEDEX.Selnotor.API.Models.Authentication.Applications {
    //===========================================================
    // "Application" 
    //===========================================================

    public class ApplicationAuthDTO : ApplicationAuthDTOBase<ApplicationEnum> {

        //===========================================================
        // Constructor 
        //===========================================================

        public ApplicationAuthDTO():base() {
        }
    }
}
