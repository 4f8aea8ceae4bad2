/*
 * Participant read model that also names its building object.
 */
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

namespace IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby
{
    public class UcastnikVystavbyWithStavebniObjekt : UcastnikVystavby
    {
        public StavebniObjektSimple StavebniObjekt { get; set; }
    }
}
