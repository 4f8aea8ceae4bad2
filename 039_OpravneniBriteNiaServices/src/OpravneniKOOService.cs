using OpravneniBriteNia.API;

namespace OpravneniBriteNia.Services;


public class OpravneniKOOService : IOpravneniKOOService
{

    private readonly OpravneniKOODAO dao;
    /// <summary>
    /// Only stores the data source; no lookups use it yet.
    /// </summary>
    public OpravneniKOOService(OpravneniKOODAO dao)
    {
        this.dao = dao;
    }
}
