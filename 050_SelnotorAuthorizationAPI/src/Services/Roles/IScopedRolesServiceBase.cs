/*
 * Declares the service contract for roles typed by ScopedRoleBase, which gives each role a
 * RoleScopeID, by combining the shared role-service base with the get, get-by-ID and get-all
 * contracts.
 */
namespace Selnotor.Authorization.API.Services.Roles
{
    using Base;
    using Core.Services;
    using Models;
    using Models.Base;
    using Models.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IScopedRolesServiceBase<TScopedRole, TScopedUserRight, TScopedUserRightEnum> : IRolesServiceBaseBase<TScopedRole, TScopedUserRight, TScopedUserRightEnum>, IGetService<TScopedRole>, IGetByIDService<TScopedRole>, IGetAllService<TScopedRole>
        where TScopedRole : ScopedRoleBase<TScopedUserRight, TScopedUserRightEnum>
        where TScopedUserRight : UserRightBase<TScopedUserRightEnum>
        where TScopedUserRightEnum : System.Enum
    {
        /// <summary>
        /// Asynchronously returns a list of roles for one role scope identifier, the value that
        /// ScopedRoleBase stores in RoleScopeID.
        /// </summary>
        Task<List<TScopedRole>> GetAll(int roleScopeID);
    }
}
