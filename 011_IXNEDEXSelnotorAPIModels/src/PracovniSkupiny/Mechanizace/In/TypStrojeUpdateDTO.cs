/*
 * Update input for a machine type; unlike the insert form, it carries no StavbaID.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

public class TypStrojeUpdateDTO
{
    public string Nazev { get; set; } = null!;

    public string? Popis { get; set; }

    public int KategorieTypuStrojeID { get; set; }
}
