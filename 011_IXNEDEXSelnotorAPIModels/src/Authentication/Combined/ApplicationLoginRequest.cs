using Newtonsoft.Json;

using Selnotor.Authentication.Combined.API.Models;
using IXNEDEX.Selnotor.API.Models.Authentication.Credentials;

namespace IXNEDEX.Selnotor.API.Models.Authentication.Combined {
    //===========================================================
    // Application login request DTO (request from client)
    //===========================================================

    public class ApplicationLoginRequest : ApplicationLoginRequestBase<CredentialsValidationTypeEnum> {

        //===========================================================
        // Constructor
        //===========================================================

        public ApplicationLoginRequest():base() {
        }
    }
}
