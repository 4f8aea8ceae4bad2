/*
 * Declares asynchronous lookups of an OpravneniPREV, either by jmeno and prijmeni or by
 * cisloOpravneni.
 */
using System.Threading.Tasks;

namespace OpravneniBriteNia.API
{
    public interface IOpravneniPREVService
    {
        Task<OpravneniPREV> Get(string jmeno, string prijmeni);
        Task<OpravneniPREV> Get(string cisloOpravneni);
    }
}
