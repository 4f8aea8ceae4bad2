/*
 * Contract for objects with a settable integer ID.
 */
namespace Selnotor.Core.Models.Interfaces
{
    public interface IEntity
    {
        int ID { get; set; }
    }
}
