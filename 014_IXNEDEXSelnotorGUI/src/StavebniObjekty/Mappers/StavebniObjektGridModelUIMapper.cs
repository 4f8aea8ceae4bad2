/*
 * Maps an API construction-object record onto a grid row, passing its series and construction
 * objects through with the record itself.
 */
using IXNEDEX.Selnotor.GUI.StavebniObjekty.Models;

namespace IXNEDEX.Selnotor.GUI.StavebniObjekty.Mappers;

public class StavebniObjektGridModelUIMapper
{
	public static StavebniObjektGridModel Map(Selnotor.API.Models.StavebniObjekty.StavebniObjekt data) => new()
	{
		ID = data.ID,
		Nazev = data.Nazev,
		Rada = data.Rada,
		Stavba = data.Stavba,
		Original = data
	};
}
