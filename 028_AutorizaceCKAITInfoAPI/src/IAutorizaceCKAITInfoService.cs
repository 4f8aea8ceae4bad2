/*
 * Asynchronous lookup of one ClenKomoryCKAIT by authorization number; the token defaults to
 * CancellationToken.None.
 */
using System.Threading;
using System.Threading.Tasks;

namespace AutorizaceCKAITInfo.API
{
    public interface IAutorizaceCKAITInfoService
    {
        Task<ClenKomoryCKAIT> GetInfo(string cisloAutorizaceCkait, CancellationToken cancellationToken = default);

    }
}
