/*
 * Import contract for the combined building and building-object import, returning its
 * StavbyImportResult report.
 */
using DorsaLin.API.Models.StavebniObjekty;
using System.Threading.Tasks;

namespace DorsaLin.API.Services.StavebniObjekty
{
    public interface IStavbyAStavebniObjektyImportService
    {
        Task<StavbyImportResult> Import();
    }
}
