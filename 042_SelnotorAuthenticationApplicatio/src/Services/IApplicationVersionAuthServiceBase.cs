/*
 * Declares asynchronous lookups of application versions by version ID, by owning application ID,
 * by API key, or as an application's current version.
 */
using System;
using System.Collections.Generic;
using Selnotor.Authentication.Applications.API.Models;
using System.Threading.Tasks;

namespace Selnotor.Authentication.Applications.API.Services
{
    public interface IApplicationVersionAuthServiceBase<TApplication, TApplicationVersion, TApplicationEnum>
        where TApplication : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersion : ApplicationVersionAuthDTOBase<TApplication, TApplicationEnum>
        where TApplicationEnum : Enum
    {
        /// <summary>
        /// This ID is the version's own ID, not the application's.
        /// </summary>
        Task<TApplicationVersion> Get(int ID);
        /// <summary>
        /// Takes the application's numeric ID, not its enum value.
        /// </summary>
        Task<List<TApplicationVersion>> GetAll(int applicationID);
        Task<TApplicationVersion> GetByApiKey(string apiKey);
        Task<TApplicationVersion> GetCurrentVersion(int applicationID);
    }
}
