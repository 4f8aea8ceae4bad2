/*
 * Converts a construction with its objects into a simple UI model, reducing each object to its ID,
 * its name and its Rada's name, in source order.
 */
using System.Linq;
using IXNEDEX.API.Models;
using IXNEDEX.Podepisovac.GUI.Models.StavebniObjekty;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.StavebniObjekty;

public class StavebniObjektyUIMapper
{
    public static StavbaSimpleUIModel Map(StavbaWithSO data)
    {
        return new StavbaSimpleUIModel()
        {
            ID = data.ID,
            Nazev = data.Nazev,
            StavebniObjekty = data.StavebniObjekty.Select(so => new StavebniObjektSimpleUIModel()
            {
                ID = so.ID,
                Nazev = so.Nazev,
                Rada = so.Rada.Nazev
            }).ToList()
        };
    }
}
