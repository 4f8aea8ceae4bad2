/*
 * Declares asynchronous lookups of an OpravneniKOO, either by jmeno and prijmeni or by
 * cisloOpravneni.
 */
using System.Threading.Tasks;

namespace OpravneniBriteNia.API
{
    public interface IOpravneniKOOService
    {
        Task<OpravneniKOO> Get(string jmeno, string prijmeni);
        Task<OpravneniKOO> Get(string cisloOpravneni);
    }
}
