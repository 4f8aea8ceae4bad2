/*
 * Generic import contract whose result type must derive from ImportResult of the same item type.
 */
using DorsaLin.API.Models.Base;
using System.Threading.Tasks;

namespace DorsaLin.API.Services.Base
{
    public interface IImportService<T, TResult>
        where T : class
        where TResult : ImportResult<T>
    {
        Task<TResult> Import();
    }
}
