/*
 * Describes one version of an application: its API key, version number, and flags for being
 * deprecated or current, tied to an application record typed by the same enum.
 */
using System;
using Selnotor.Core.Models;

namespace Selnotor.Authentication.Applications.API.Models
{
    public class ApplicationVersionAuthDTOBase<TApplication, TApplicationEnum> 
        where TApplication : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationEnum : Enum
    {
        public int ID { get; set; }
        public TApplication Application { get; set; }
        public string ApiKey { get; set; }
        public Version Version { get; set; }
        public bool Deprecated { get; set; }
        public bool IsCurrentVersion { get; set; }
        public string Description { get; set; }
    }
}
