/*
 * Declares the service contract for reading user rights, adding lookups by system module or
 * submodule identifier to the get-all contract.
 */
namespace Selnotor.Authorization.API.Services.UserRights.Base
{
    using Models.Base;
    using Core.Services;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IUserRightsServiceBaseBase<TUserRight, TUserRightEnum> : IGetAllService<TUserRight>
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : System.Enum
    {
        /// <summary>
        /// A right reaches its module only through SystemSubmodule.Module, since UserRightBase
        /// holds no module of its own.
        /// </summary>
        Task<List<TUserRight>> GetAllForSystemModule(int systemModuleID);

        Task<List<TUserRight>> GetAllForSystemSubmodule(int systemSubmoduleID);
    }
}
