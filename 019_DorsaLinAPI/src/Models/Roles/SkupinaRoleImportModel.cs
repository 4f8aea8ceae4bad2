/*
 * Named entity used as the record for role-group imports.
 */
using Selnotor.Core.Models;

namespace DorsaLin.API.Models.Roles
{
    public class SkupinaRoleImportModel : NamedEntity
    {
    }
}
