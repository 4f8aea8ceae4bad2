/*
 * Converts an API construction record into a combobox item holding its ID, name and the record
 * itself.
 */
using IXNEDEX.Selnotor.GUI.Shared.Models;

namespace IXNEDEX.Selnotor.GUI.Shared.Mappers;

public class StavbaComboBoxModelMapper
{
	public static StavbaComboBoxModel Map(API.Models.StavebniObjekty.Stavba data)
	{
		return new StavbaComboBoxModel {
			ID = data.ID,
			Nazev = data.Nazev,
			Original = data
		};
	}
}
