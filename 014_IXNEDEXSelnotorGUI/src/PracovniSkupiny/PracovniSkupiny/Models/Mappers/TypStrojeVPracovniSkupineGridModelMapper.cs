/*
 * Maps a machine type assigned to a work group, together with its count, to a grid row by
 * flattening the nested TypStroje fields.
 */
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju;
using WinForms.GridHelpers.RowWithStatus;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers
{
    public class TypStrojeVPracovniSkupineGridModelMapper
    {
        public static TypStrojeVPracovniSkupineGridModel Map(TypStrojeVPracovniSkupine data)
        {
            // ID and TypStrojeID both take TypStroje.ID. Kategorie is only the category's own
            // name, not its path from the root, and every mapped row starts with Status set to
            // RowStatus.Unmodified.
            return new TypStrojeVPracovniSkupineGridModel
            {
                ID = data.TypStroje.ID,
                Nazev = data.TypStroje.Nazev,
                Popis = data.TypStroje.Popis,
                Kategorie = data.TypStroje.Kategorie.Nazev,
                Pocet = data.Pocet,
                TypStrojeID = data.TypStroje.ID,
                Status = RowStatus.Unmodified
            };
        }
    }
}
