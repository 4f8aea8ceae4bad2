/*
 * Data-access contracts for reading entities. Fetch-all and fetch-by-ID are split so a consumer
 * can depend on just one of them, and IGetDAO combines both.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.DAOs
{
    public interface IGetAllDAO<T>
        where T : IEntity
    {
        Task<List<T>> GetAll();
    }

    public interface IGetByIDDAO<T>
        where T : IEntity
    {
        Task<T> Get(int ID);
    }

    public interface IGetDAO<T> : IGetAllDAO<T>, IGetByIDDAO<T>
        where T : IEntity
    {
    }
}
