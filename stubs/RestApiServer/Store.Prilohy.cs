// Stand-in for the real REST API server: attachment types and the files of the diary attachments.
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;

namespace RestApiServer;

public partial class Store
{
    public List<TypPrilohyKeStavebnimuDeniku> TypyPriloh;
    public Dictionary<int, byte[]> PrilohyData = [];
}
