/*
 * Adds lookup by email to the core get interfaces, plus a GetAll overload whose includeDisabled
 * flag defaults to false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Selnotor.Core.Services;
using Selnotor.Users.API.Models;

namespace Selnotor.Users.API.Services
{
    public interface IUserServiceBase<TUser> : IGetService<TUser>, IGetByIDService<TUser>, IGetAllService<TUser>
        where TUser : UserBase
    {
        Task<TUser> GetByEmail(string email);

        Task<List<TUser>> GetAll(bool includeDisabled = false);
    }
}
