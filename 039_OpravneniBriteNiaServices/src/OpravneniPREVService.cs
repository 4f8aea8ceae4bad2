using OpravneniBriteNia.API;

namespace OpravneniBriteNia.Services;


public class OpravneniPREVService : IOpravneniPREVService
{

    private readonly OpravneniPREVDAO dao;
    /// <summary>
    /// Only stores the data source; no lookups use it yet.
    /// </summary>
    public OpravneniPREVService(OpravneniPREVDAO dao)
    {
        this.dao = dao;
    }
}
