/*
 * Copies a participant type's ID, name and help text into a new combobox model, one instance per
 * call.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;

namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby;

public class TypUcastnikaVystavbyComboboxModelMapper
{
    public static TypUcastnikaVystavbyComboboxModel Map(TypUcastnikaVystavby data) =>
        new() { ID = data.ID, Nazev = data.Nazev, Napoveda = data.Napoveda };
}
