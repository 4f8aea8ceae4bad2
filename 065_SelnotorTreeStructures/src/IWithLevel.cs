/*
 * Contracts that expose a level. Each generic form redeclares Level with new, so callers get the
 * specific level type in place of the base interface's general one.
 */
namespace Selnotor.TreeStructures
{
    public interface IWithLevel
    {
        ILevel Level { get; }
    }

    public interface IWithLevel<TLevel> : IWithLevel
        where TLevel : ILevel
    {
        new TLevel Level { get; }
    }

    public interface IWithNumberedLevel
    {
        INumberedLevel Level { get; }
    }

    public interface IWithNumberedLevel<TLevel> : IWithNumberedLevel
        where TLevel : INumberedLevel
    {
        new TLevel Level { get; }
    }
}
