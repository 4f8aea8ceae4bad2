/*
 * Entity recording that a work group used some units of a machine type on a building object. It is
 * tied to a daily record by DenniZaznamID and DatumDennihoZaznamu, and its object references start
 * as null until set.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;

using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using global::Selnotor.Core.Models;

public class ZaznamOPouzitiTypuStroje: Entity
{
    public StavebniObjektSimple StavebniObjekt { get; set; } = null!;

    public int DenniZaznamID { get; set; }

    public DateTime DatumDennihoZaznamu { get; set; }


    public TypStroje TypStoje { get; set; } = null!;

    public int Pocet { get; set; }

    public PracovniSkupinaSimple PracovniSkupina { get; set; } = null!;

}
