/*
 * Middle level of the import tree; its cadastral-area list starts empty, so importers can add to
 * it directly.
 */
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Shared.Cuzk
{
    public class ObecImportDTO
    {
        public string Nazev { get; set; }

        public int CuzkKod { get; set; }

        public List<KatastralniUzemiImportDTO> KatastralniUzemi { get; set; } = new List<KatastralniUzemiImportDTO>();
    }
}
