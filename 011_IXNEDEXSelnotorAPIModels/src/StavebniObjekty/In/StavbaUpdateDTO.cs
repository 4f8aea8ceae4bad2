/*
 * Update payload for a construction; only its name can change.
 */
namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty.In
{
    public class StavbaUpdateDTO
    {
        public string Nazev { get; set; }
    }
}
