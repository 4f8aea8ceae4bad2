/*
 * Maps an API work-group type to its combo-box model, copying ID, name and the two content flags
 * and keeping the source object as Original.
 */
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers
{
    public class TypPracovniSkupinyComboboxModelMapper
    {
        public static TypPracovniSkupinyComboboxModel Map(TypPracovniSkupiny data)
        {
            // The source flag ZapocitatDoExportuZhotovitele is stored in
            // ZapocitavaSeDoExportuZhotovitele, and Strana holds only the name of the
            // communication side.
            return new TypPracovniSkupinyComboboxModel
            {
                Original = data,
                ID = data.ID,
                Nazev = data.Nazev,
                ObsahujeOsoby = data.ObsahujeOsoby,
                ObsahujeMechanizaci = data.ObsahujeMechanizaci,
                ZapocitavaSeDoExportuZhotovitele = data.ZapocitatDoExportuZhotovitele,
                Strana = data.KomunikacniStrana.Nazev
            };
        }
    }
}
