/*
 * Import outcome whose added, updated and deleted lists hold role-group records.
 */
using DorsaLin.API.Models.Base;

namespace DorsaLin.API.Models.Roles
{
    public class SkupinaRoleImportResult : ImportResult<SkupinaRoleImportModel>
    {
    }
}
