using OpravneniBriteNia.API;

namespace OpravneniBriteNia.Services;


public class OpravneniPREVService : IOpravneniPREVService
{

    private readonly OpravneniPREVDAO dao;
    public OpravneniPREVService(OpravneniPREVDAO dao)
    {
        this.dao = dao;
    }

    /// <summary>
    /// Each lookup reads the whole register; the name match ignores case, null when nobody matches.
    /// </summary>
    public async Task<OpravneniPREV> Get(string jmeno, string prijmeni) =>
        (await dao.GetAll()).FirstOrDefault(o => string.Equals(o.Jmeno, jmeno?.Trim(), StringComparison.CurrentCultureIgnoreCase)
                                                 && string.Equals(o.Prijmeni, prijmeni?.Trim(), StringComparison.CurrentCultureIgnoreCase));

    public async Task<OpravneniPREV> Get(string cisloOpravneni) =>
        (await dao.GetAll()).FirstOrDefault(o => o.CisloOpravneni == cisloOpravneni?.Trim());
}
