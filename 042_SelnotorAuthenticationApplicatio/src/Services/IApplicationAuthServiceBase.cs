/*
 * Declares asynchronous lookups of application records, either all of them or one chosen by enum
 * value, for implementations to fill in.
 */
using System;
using System.Collections.Generic;
using Selnotor.Authentication.Applications.API.Models;
using System.Threading.Tasks;

namespace Selnotor.Authentication.Applications.API.Services
{
    public interface IApplicationAuthServiceBase<TApplication, TApplicationEnum>
        where TApplication : ApplicationAuthDTOBase<TApplicationEnum> 
        where TApplicationEnum : Enum
    {
        Task<List<TApplication>> GetAll();
        Task<TApplication> Get(TApplicationEnum enumValue);
    }
}
