/*
 * Entity with an overridden ID, a TypID, a VztahujeSeKeDni date, and a StavebniObjekt stored as
 * StavebniDenik.
 */
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.RestApi.Models
{
    public class ZaznamInfo : Entity
    {
        public override int ID { get; set; }

        public int TypID { get; set; }
        
        public System.DateTime VztahujeSeKeDni { get; set; }
        
        public StavebniObjekt StavebniDenik { get; set; }
    }
}
