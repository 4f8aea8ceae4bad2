/*
 * Permission field together with its allowed RadaSO list, which defaults to null.
 */
namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob;

using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

public class OborOpravneniWithRadaSO:
    OborOpravneni
{
    public List<RadaSO>? PovoleneRadySO {
        get; 
        set; 
    } = null;
}
