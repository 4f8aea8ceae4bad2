/*
 * Update input for a category's name and optional parent category ID.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

public class KategorieTypuStrojeUpdateDTO 
{
    public string Nazev { get; set; } = null!;

    public int? ParentID { get; set; }
}
