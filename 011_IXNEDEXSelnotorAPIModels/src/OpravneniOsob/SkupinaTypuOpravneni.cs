/*
 * Named entity with no members of its own, used as TypOpravneni.Skupina.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using global::Selnotor.Core.Models;

public class SkupinaTypuOpravneni:
    NamedEntity
{
}
