/*
 * Creates a grid model of the requested type from a NamedEntity, copying ID and filling Name from
 * Nazev.
 */
using Selnotor.Core.Models;

namespace WinForms.GridHelpers.Models
{
    public class NamedGridModelMapper
    {
        public static T Map<T>(NamedEntity data) where T : NamedGridModel, new() {
            T model = new T();

            model.ID = data.ID;
            model.Name = data.Nazev;

            return model;
        }
    }
}
