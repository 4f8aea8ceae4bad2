/*
 * Holds the pipe name shared by client and server settings, so both default to the same pipe.
 */
namespace NamedPipesCommunication
{
    public class NamedPipeCommunicationOptions
    {
        public string NamedPipeName { get; set; } = "IxnedexPodepisovacNamedPipe";
    }
}
