/*
 * Combines IEntity and INamed into one interface and adds no members of its own.
 */
namespace Selnotor.Core.Models.Interfaces
{
    public interface INamedEntity : IEntity, INamed
    {
    }
}
