/*
 * Input for a new work group on a Stavba, with its type, firm, initial members and machine types.
 * Nazev is optional, and both lists default to empty.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;

using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;

public class PracovniSkupinaInsertDTO
{
    public string? Nazev { get; set; }

    public int StavbaID { get; set; }

    public int TypPracovniSkupinyID { get; set; }

    public int FirmaID { get; set; }

    public List<OsobaVPracovniSkupineInsertDTO> Osoby { get; set; } =
        [];

    public List<TypStrojeVPracovniSkupineInsertDTO> TypyStroju { get; set; } =
        [];
}
