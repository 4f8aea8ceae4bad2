/*
 * Input for a person in a work group: the user, the firm, and role IDs that default to empty.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;

public class OsobaVPracovniSkupineInputBaseDTO
{
    public int UserID { get; set; }

    public List<int> RoleIDs { get; set; } =
        [];

    public int FirmaID { get; set; }
}
