/*
 * Input for a new machine type, linked by ID to a category and to a Stavba.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

public class TypStrojeInsertDTO
{
    public string Nazev { get; set; }

    public string? Popis { get; set; }

    public int KategorieTypuStrojeID { get; set; }

    public int StavbaID { get; set; }
}
