/*
 * Copies ID, Nazev and Napoveda from an API SpecialniVlastnostOsoby into a new combo-box model. A
 * null argument throws NullReferenceException when data.ID is read.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;

namespace IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;

public class SpecialniVlastnostOsobyComboBoxModelMapper
{
    public static SpecialniVlastnostOsobyComboBoxModel Map(SpecialniVlastnostOsoby data)
    {
        var model = new SpecialniVlastnostOsobyComboBoxModel()
        {
            ID = data.ID,
            Nazev = data.Nazev,
            Napoveda = data.Napoveda,
        };
        return model;
    }
}
