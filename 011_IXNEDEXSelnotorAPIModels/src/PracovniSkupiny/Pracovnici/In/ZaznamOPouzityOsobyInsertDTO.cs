/*
 * Input for recording that one person worked in a work group in a daily record on a building
 * object. Its role IDs default to empty.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;

public class ZaznamOPouzityOsobyInsertDTO
{
    public int UserID { get; set; }

    public int StavebniObjektID { get; set; }

    public int DenniZaznamID { get; set; }

    public DateTime DatumDennihoZaznamu { get; set; }

    public int PracovniSkupinaID { get; set; }

    public List<int> RoleIDs { get; set; } = [];
}
