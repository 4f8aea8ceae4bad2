/*
 * Declares two asynchronous lookups that return AutorizaceAZI: one takes two strings, the other an
 * integer.
 */
using System.Net.Http;
using System.Threading.Tasks;


namespace AutorizaceAZIInfo.API
{
    public interface IAutorizaceAZIService
    {
		Task<AutorizaceAZI> Get(string jmeno, string prijmeni);
		Task<AutorizaceAZI> Get(int cisloOpravneni);
    }
}
