using Selnotor.Authentication.Combined.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;

using IXNEDEX.Selnotor.API.Models.Authentication.Applications;
using IXNEDEX.Selnotor.API.Models.Authentication.Sessions;

using IXNEDEX.Selnotor.API.Models.Users;

namespace IXNEDEX.Selnotor.API.Models.Authentication.Combined {
    //===========================================================
    // Session Login response DTO (result of login -
    // contains also newly created session)
    //===========================================================

    public class SessionLoginResponse: SessionLoginResponseBase<
        Session, User, ApplicationAuthDTO, ApplicationVersionAuthDTO, ApplicationEnum> {

        //===========================================================
        // COnstructor
        //===========================================================

        public SessionLoginResponse():base() {
        }
    }
}
