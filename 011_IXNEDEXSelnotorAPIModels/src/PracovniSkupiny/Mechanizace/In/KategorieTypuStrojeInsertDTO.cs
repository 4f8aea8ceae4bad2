/*
 * Input for a new machine type category, with an optional ParentID to place it under another
 * category.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

public class KategorieTypuStrojeInsertDTO 
{
    public string Nazev { get; set; }

    public int? ParentID { get; set; }
}
