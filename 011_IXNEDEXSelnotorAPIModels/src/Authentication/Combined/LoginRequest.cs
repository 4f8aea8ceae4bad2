using Newtonsoft.Json;

using Selnotor.Authentication.Combined.API.Models;
using IXNEDEX.Selnotor.API.Models.Authentication.Credentials;

namespace IXNEDEX.Selnotor.API.Models.Authentication.Combined {
    //===========================================================
    // Login request DTO (request from client)
    //===========================================================

    public class LoginRequest : ApplicationLoginRequestBase<CredentialsValidationTypeEnum> {

        //===========================================================
        // Constructor
        //===========================================================

        public LoginRequest() : base() {
        }
    }
}
