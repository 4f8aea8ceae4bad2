/*
 * Grid row type for TypFidic lookup values, with a mapper that copies ID and Nazev into the ID and
 * Name columns inherited from NamedGridModel.
 */
using System.Runtime.CompilerServices;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using WinForms.GridHelpers.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos;

public class TypFidicGridModel : NamedGridModel
{
}

public class TypFidicGridModelMapper
{
    public static TypFidicGridModel Map(TypFidic data)
    {
        return new TypFidicGridModel
        {
            ID       = data.ID,
            Name     = data.Nazev
        };
    }
}
