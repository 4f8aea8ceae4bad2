/*
 * Import root: a region with its code and its municipalities, whose list starts empty, not null.
 */
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Shared.Cuzk
{
    public class KrajImportDTO
    {
        public string Nazev { get; set; }

        public int CuzkKod { get; set; }

        public List<ObecImportDTO> Obce { get; set; } = new List<ObecImportDTO>();
    }
}
