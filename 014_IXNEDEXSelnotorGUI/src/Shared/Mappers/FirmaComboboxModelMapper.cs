/*
 * Converts an API company record into a combobox item holding its ID, name and the record itself.
 */
using IXNEDEX.Selnotor.GUI.Shared.Models;

namespace IXNEDEX.Selnotor.GUI.Shared.Mappers;

public class FirmaComboboxModelMapper
{
	public static FirmaComboboxModel Map(API.Models.Firmy.Firma data)
	{
		return new FirmaComboboxModel {
			ID = data.ID,
			Nazev = data.Nazev,
			Original = data
		};
	}
}
