// Stand-in for the real REST API server: company types and uploaded company logos.
using IXNEDEX.Selnotor.API.Models.Firmy;

namespace RestApiServer;

public partial class Store
{
    public List<TypFirmy> TypyFirmy;
    public Dictionary<int, byte[]> Loga = [];

    // An uploaded logo, else the placeholder for the seeded companies with a logo.
    public byte[] Logo(int firmaID) => Loga.TryGetValue(firmaID, out var logo) ? logo : FirmySLogem.Contains(firmaID) ? Png : null;
}
