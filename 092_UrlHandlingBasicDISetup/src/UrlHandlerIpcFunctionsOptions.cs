using System;
using System.IO;

namespace UrlHandling.BasicDISetup
{
    /// <summary>
    /// Handlers handed to the named pipe server that receives URLs from other instances.
    /// </summary>
    public class UrlHandlerIpcFunctionsOptions
    {
        public Action<IOException> IpcIoExceptionHandler { get; set; }
        public Action IpcCancellationHandler { get; set; }
    }
}
