/*
 * Update payload made of the shared input fields only, adding nothing.
 */
namespace IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace
{
    public class DokumentaceStavbyUpdateDTO : DokumentaceStavbyInputDTO
    {
    }
}
