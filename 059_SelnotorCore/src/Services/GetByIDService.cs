/*
 * Services that fetch entities through a DAO. GetService extends the fetch-all service so that a
 * single IGetDAO serves both whole-list and by-ID lookups.
 */
using System;
using System.Threading.Tasks;
using Selnotor.Core.DAOs;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Services
{
    public interface IGetByIDService<T>
        where T : IEntity
    {
        Task<T> Get(int ID);
    }

    public class GetByIDService<T> : IGetByIDService<T>
        where T : IEntity
    {
        protected readonly IGetByIDDAO<T> dao;

        public GetByIDService(IGetByIDDAO<T> dao)
        {
            this.dao = dao;
        }

        public async Task<T> Get(int ID)
        {
            return await dao.Get(ID);
        }
    }

    public class GetService<T>
        : GetAllService<T> ,
          IGetService<T>
        where T : IEntity
    {

        /// <summary>
        /// This is the same object that is passed to the base constructor, held at its full type so
        /// that Get can reach the by-ID lookup.
        /// </summary>
        protected readonly IGetDAO<T> dao;

        public GetService(IGetDAO<T> dao)
            : base(dao)
        {
            this.dao = dao;                
        }

        public async Task<T> Get(int ID)
        {
            return await dao.Get(ID);
        }

    }


}
