/*
 * Import result whose items are users in the flattened ID-relation form.
 */
using DorsaLin.API.Models.Base;

namespace IXNEDEX.Selnotor.RestApi.Models.Import
{
    public class UsersImportResultRestApiModel : ImportResultWithDeletedFlag<UserDorsaLinDTORestApiModel>
    {
    }
}
