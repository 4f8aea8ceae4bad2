/*
 * Flattens an API role, together with the permission types it requires, into one grid row. The row
 * keeps the source object and copies its ID and name. It also takes the names of the role group
 * and the contracting party, and maps the permission types through the simple grid mapper. It adds
 * their count and their names as text.
 */
namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Mappers;

using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Models;
using System;
using System.Linq;
using global::Selnotor.Core.Mapping;

public class PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModelMapper
{
    /// <summary>
    /// Both the count and the joined text read PovinneTypyOpraveni: for types named "A" and "B" the
    /// row shows 2 and "A", a newline, then "B"; an empty list gives 0 and no text.
    /// </summary>
    public static PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModel Map(RoleSimpleSTypyOpravneni data) => new()
    {
        Original = data,
        ID = data.ID,
        Nazev = data.Nazev,
        Skupina = data.SkupinaRole.Nazev,
        SmluvniStrana = data.KomunikacniStrana.Nazev,
        TypyOpravneni = data.PovinneTypyOpraveni.MapAll(TypOpravneniSimpleGridModelMapper.Map),
        PocetPozadovanychTypuOpravneni = data.PovinneTypyOpraveni.Count,
        PozadovaneTypyOpravneni = String.Join(Environment.NewLine, data.PovinneTypyOpraveni.Select(item => item.Nazev).ToArray()),
    };
}
