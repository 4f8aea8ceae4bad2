/*
 * Import outcome whose added, updated and deleted lists hold role records.
 */
using DorsaLin.API.Models.Base;

namespace DorsaLin.API.Models.Roles
{
    public class RolesImportResult : ImportResult<RoleSimpleImportModel>
    {
    }
}
