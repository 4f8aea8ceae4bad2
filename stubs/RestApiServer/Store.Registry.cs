// Stand-in for the real REST API server: seed data of the outside registers it serves (ČKAIT, ČÚZK AZI, KOO, PREV).
namespace RestApiServer;

public partial class Store
{
    // Typ of a ČKAIT member is the register page it is listed on; Konec is the end of validity (KOO, PREV).
    public class Osoba { public string Jmeno, Prijmeni, Cislo, Obory, Typ, Konec; }
    public class Registers { public List<Osoba> Ckait = [], Azi = [], Koo = [], Prev = []; }

    public Registers Registry = new();
}
