/*
 * Imported building object: a named entity with its RadaID, the ID of its building, a DenikUzamcen
 * flag and a TypFidicID.
 */
using Selnotor.Core.Models;

namespace DorsaLin.API.Models.StavebniObjekty
{
    public class StavebniObjektImportDTO : NamedEntity
    {
        public int RadaID { get; set; }
        public int StavbaID { get; set; }
        public bool DenikUzamcen { get; set; }
        public int TypFidicID { get; set; }
    }
}
