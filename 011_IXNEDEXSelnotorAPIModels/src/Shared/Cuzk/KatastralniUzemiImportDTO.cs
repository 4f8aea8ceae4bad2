/*
 * Leaf of the import tree: a name and its code.
 */
namespace IXNEDEX.Selnotor.API.Models.Shared.Cuzk
{
    public class KatastralniUzemiImportDTO
    {
        public string Nazev { get; set; }

        public int CuzkKod { get; set; }
    }
}
