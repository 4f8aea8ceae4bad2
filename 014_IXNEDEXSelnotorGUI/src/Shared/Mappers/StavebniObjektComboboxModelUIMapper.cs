/*
 * Flattens a simplified construction-object record from the API into a display-only combobox row
 * of texts and the diary-lock flag.
 */
using IXNEDEX.Selnotor.GUI.Shared.Models;

namespace IXNEDEX.Selnotor.GUI.Shared.Mappers;

public class StavebniObjektComboBoxModelUIMapper
{
	public static StavebniObjektComboBoxModel Map(Selnotor.API.Models.StavebniObjekty.StavebniObjektSimple data)
	{
		return new StavebniObjektComboBoxModel {
			ID = data.ID,
			Nazev = data.Nazev,
			Rada = data.Rada.Kod + " " + data.Rada.Nazev,
			TypFIDIC = data.TypFidic.Nazev,
			DenikUzamcen = data.DenikUzamcen
		};
	}
}
