/*
 * Exposes a read-only Disabled flag that implementing types report.
 */
namespace Selnotor.Core
{
    public interface ISoftDeletable
    {
        bool Disabled { get; }
    }
}
