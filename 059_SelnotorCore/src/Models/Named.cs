/*
 * A class that holds only an overridable Nazev string and has no ID.
 */
namespace Selnotor.Core.Models
{
    public class Named
    {
        public virtual string Nazev { get; set; }
    }
}
