/*
 * Same field copy as the combo-box mapper, but it builds the grid model. Each call returns a new
 * instance, and a null argument throws NullReferenceException.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;

namespace IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;

public class SpecialniVlastnostOsobyGridModelMapper
{
    public static SpecialniVlastnostOsobyGridModel Map(SpecialniVlastnostOsoby data)
    {
        var model = new SpecialniVlastnostOsobyGridModel()
        {
            ID = data.ID,
            Nazev = data.Nazev,
            Napoveda = data.Napoveda,
        };
        return model;
    }
}
