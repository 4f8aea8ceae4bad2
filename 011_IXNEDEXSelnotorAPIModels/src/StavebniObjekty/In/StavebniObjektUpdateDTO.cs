/*
 * Update payload for a building object; Rada and TypFidic are given by ID, not as objects.
 */
namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty.In
{
    public class StavebniObjektUpdateDTO
    {
        public string Nazev { get; set; }

        public int RadaID { get; set; }

        public bool DenikUzamcen { get; set; }

        public int TypFidicID { get; set; }
    }
}
