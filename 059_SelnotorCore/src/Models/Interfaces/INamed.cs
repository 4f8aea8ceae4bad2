/*
 * Contract for objects that expose a settable Nazev text.
 */
namespace Selnotor.Core.Models.Interfaces
{
    public interface INamed
    {
        string Nazev { get; set; }
    }

}
