/*
 * Copies the ID, name, description and abbreviation of an API permission type into the grid item
 * that the role row mapper builds for each required type.
 */
namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Mappers;

using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Models;

public class TypOpravneniSimpleGridModelMapper
{
    public static TypOpravneniSimpleGridModel Map(TypOpravneniSimple data) => new()
    {
        ID = data.ID,
        Nazev = data.Nazev,
        Popis = data.Popis,
        Zkratka = data.Zkratka,
    };
}
