/*
 * Flattens an API machine type into its grid row and keeps the source object as Original.
 */
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using System.Linq;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju
{
    public class TypStrojeGridModelMapper
    {
        public static TypStrojeGridModel Map(TypStroje data)
        {
            // Kategorie joins the names along PathFromRoot with "-> ", so a root A with a child B
            // gives "A-> B".
            return new TypStrojeGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Popis = data.Popis,
                Kategorie = string.Join("-> ", data.Kategorie.PathFromRoot.Select(x => x.Nazev)),
                StavbaID = data.Stavba.ID,
                Original = data
            };
        }
    }
}
