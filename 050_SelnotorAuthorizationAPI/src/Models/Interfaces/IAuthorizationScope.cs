using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Authorization.API.Models.Interfaces
{
    /// <summary>
    /// A scope that scoped rights are given for (e.g. a construction object); its ID keys the
    /// scoped authorization info.
    /// </summary>
    public interface IAuthorizationScope : IEntity
    {
    }
}
