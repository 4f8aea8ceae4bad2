/*
 * Batch change to a work group's machines, with lists to insert, update and delete, each of which
 * may be null. ToBeDeleted holds plain int IDs.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;

using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;

public class PracovniSkupinaMechanizaceUpdateDTO
{
    public List<TypStrojeVPracovniSkupineInsertDTO>? ToBeInserted
    {
        get;
        set;
    }

    public List<TypStrojeVPracovniSkupineUpdateDTO>? ToBeUpdated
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
