/*
 * Service that returns all entities of a type by awaiting the injected fetch-all DAO and passing
 * its list through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selnotor.Core.DAOs;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Services
{
    public interface IGetAllService<T> where T : IEntity
    {
        Task<List<T>> GetAll();
    }

    public class GetAllService<T> : IGetAllService<T>
        where T : IEntity
    {
        /// <summary>
        /// Protected, so derived services such as GetService can use it.
        /// </summary>
        protected readonly IGetAllDAO<T> getAllDAO;

        public GetAllService(IGetAllDAO<T> dao)
        {
            this.getAllDAO = dao;
        }

        public async Task<List<T>> GetAll()
        {
            return await getAllDAO.GetAll();
        }
    }
}
