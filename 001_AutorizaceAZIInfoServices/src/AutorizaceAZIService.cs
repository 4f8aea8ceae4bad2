/*
 * Exposes the downloaded authorization list and lookups over it. Every call, including both Get
 * overloads, downloads and parses the whole workbook again through AutorizaceAZIDAO. Lookups
 * return the first match or null when nothing matches.
 */
using AutorizaceAZIInfo.API;
using System.Linq;
using System.Threading.Tasks;

namespace AutorizaceAZIInfo.Services
{
    public class AutorizaceAZIService : IAutorizaceAZIService
    {
        private readonly AutorizaceAZIDAO autorizaceAZIDAO;

        public AutorizaceAZIService(AutorizaceAZIDAO autorizaceAZIDAO)
        {
            this.autorizaceAZIDAO = autorizaceAZIDAO;
        }

        public async Task<System.Collections.Generic.List<AutorizaceAZI>> GetAll()
        {
            var srpoMatchList = await autorizaceAZIDAO.GetAll();
            return srpoMatchList;
        }

        public async Task<AutorizaceAZI> Get(string jmeno, string prijmeni)
        {
            var all = await GetAll();
            // Exact, case-sensitive match on both names. Stored values are trimmed, so padded
            // arguments will not match.
            var item = all.FirstOrDefault(item => item.Jmeno == jmeno && item.Prijmeni == prijmeni);
            return item;
        }

        public async Task<AutorizaceAZI> Get(int cisloOpravneni)
        {
            var all = await GetAll();
            // If several rows share a number, the first row in sheet order is returned.
            var item = all.FirstOrDefault(item => item.CisloOpravneni == cisloOpravneni);
            return item;
        }
    }
}
