/*
 * Count of units of one machine type within a work group.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;

public class TypStrojeVPracovniSkupine
{
    public int PracovniSkupinaID
    {
        get;
        set;
    }

    public TypStroje TypStroje { get; set; } = null!;

    public int Pocet
    {
        get;
        set;
    }

    /// <summary>
    /// Renders as 'Nazev: Pocet', so a type named X with Pocet 3 gives 'X: 3'. TypStroje must be
    /// set.
    /// </summary>
    public override string ToString()
    {
        return
            $"{TypStroje.Nazev}: {Pocet}";
    }
}
