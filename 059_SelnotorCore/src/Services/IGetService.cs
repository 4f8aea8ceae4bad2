using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Services
{
    /// <summary>
    /// Listing and lookup by ID in one service.
    /// </summary>
    public interface IGetService<T> : IGetAllService<T>, IGetByIDService<T>
        where T : IEntity
    {
    }
}
