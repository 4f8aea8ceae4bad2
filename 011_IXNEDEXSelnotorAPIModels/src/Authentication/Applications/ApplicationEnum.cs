/*
 * Names the applications, numbered from 1, so the default value zero matches none.
 */
namespace IXNEDEX.Selnotor.API.Models.Authentication.Applications {
    public enum ApplicationEnum {
        Podepisovač = 1,
        IXNEDEX = 2
    }
}
