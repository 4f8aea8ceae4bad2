/*
 * Level contracts: a name, with an integer number added in the numbered form.
 */
namespace Selnotor.TreeStructures
{
    public interface ILevel
    {
        string Name { get; }
    }

    public interface INumberedLevel : ILevel
    {
        int Number { get; }
    }
}
