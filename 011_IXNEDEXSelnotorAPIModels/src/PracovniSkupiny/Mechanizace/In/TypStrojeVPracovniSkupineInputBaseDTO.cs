/*
 * Shared input: a machine type ID and a count of units in a work group.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

public class TypStrojeVPracovniSkupineInputBaseDTO
{
    public int TypStrojeID { get; set; }

    public int Pocet { get; set; }
}
