/*
 * Batch change to a work group's members: people to add, people to update, and int IDs to remove.
 * Any of the three lists may be null.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;

using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;

public class PracovniSkupinaOsobyUpdateDTO
{
    public List<OsobaVPracovniSkupineInsertDTO>? ToBeInserted
    {
        get;

        set;
    }

    public List<OsobaVpracovniSkupineUpdateDTO>? ToBeUpdated
    {
        get;

        set;
    }

    public List<int>? ToBeDeleted
    {
        get;

        set;
    }
}
