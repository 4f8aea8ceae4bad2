using Newtonsoft.Json;

using Selnotor.Authentication.Sessions.API.Models.Out;
using Selnotor.Authentication.Applications.API.Models;
using IXNEDEX.Selnotor.API.Models.Authentication.Applications;

namespace IXNEDEX.Selnotor.API.Models.Authentication.Sessions {
    //===========================================================
    // New session
    //===========================================================

    public class Session : SessionBase<ApplicationAuthDTO, ApplicationVersionAuthDTO, ApplicationEnum> {

        //===========================================================
        // Constructor 
        //===========================================================

        public Session() : base() {
        }
    }
}
