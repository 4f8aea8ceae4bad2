/*
 * Building object extended with the construction it belongs to.
 */
namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty
{
    public class StavebniObjekt : StavebniObjektSimple
    {
        public StavbaSimple Stavba { get; set; }
    }
}
