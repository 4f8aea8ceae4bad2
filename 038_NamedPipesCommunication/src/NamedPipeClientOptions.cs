/*
 * Client settings that add a target server and a connect timeout to the shared pipe name; "."
 * means the local machine.
 */
namespace NamedPipesCommunication
{
    public class NamedPipeClientOptions : NamedPipeCommunicationOptions
    {
        public const int DefaultIpcTimeoutMilliseconds = 500;
        public const string DefaultServerName = ".";

        public string ServerName { get; set; } = DefaultServerName;
        public int TimeoutMilliseconds { get; set; } = DefaultIpcTimeoutMilliseconds;
    }
}
