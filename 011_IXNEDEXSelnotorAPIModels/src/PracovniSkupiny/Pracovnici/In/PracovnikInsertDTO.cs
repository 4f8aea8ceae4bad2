/*
 * Insert form of the worker fields; it adds nothing to the base.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;

public class PracovnikInsertDTO:
    PracovnikBaseDTO
{
}
