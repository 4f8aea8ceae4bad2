/*
 * Builds a combo box model by copying only ID and Nazev from an API TypDokladuKeStavbe.
 */
namespace IXNEDEX.Selnotor.GUI.StranaA.Doklady;


public class TypDokladuKeStavbeComboBoxModelMapper
{
    public static TypDokladuKeStavbeComboBoxModel Map(API.Models.StranaA.Doklady.TypDokladuKeStavbe data)
    {
        return new TypDokladuKeStavbeComboBoxModel() { ID = data.ID, Nazev = data.Nazev };
    }
}
