/*
 * Grid row type for TypUcastnikaVystavby lookup values. The class adds nothing to NamedGridModel,
 * and its mapper fills the inherited ID and Name columns from ID and Nazev.
 */
using System.Runtime.CompilerServices;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using WinForms.GridHelpers.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos;

public class TypUcastnikaVystavbyGridModel : NamedGridModel
{

}

public class TypUcastnikaVystavbyGridModelMapper
{
    public static TypUcastnikaVystavbyGridModel Map(TypUcastnikaVystavby data)
    {
        return new TypUcastnikaVystavbyGridModel
        {
            ID       = data.ID,
            Name     = data.Nazev
        };
    }
}
