/*
 * Sends one string per call over a named pipe. Each SendString opens a new outbound connection to
 * the configured server and pipe, waits up to the configured timeout for a listening server,
 * writes the text and then closes the connection. Settings are read once, at construction.
 */
using System.IO;
using System.IO.Pipes;
using Microsoft.Extensions.Options;

namespace NamedPipesCommunication
{
    public class NamedPipeClient
    {
        private readonly string _namedPipeName;
        private readonly string _serverName;
        private readonly int _timeoutMilliseconds;

        public NamedPipeClient(IOptions<NamedPipeClientOptions> options)
        {
            _timeoutMilliseconds = options.Value.TimeoutMilliseconds;
            _serverName = options.Value.ServerName;
            _namedPipeName = options.Value.NamedPipeName;
        }

        public int TimeoutMilliseconds => _timeoutMilliseconds;

        public void SendString(string message)
        {
            using (var namedPipeStream = new NamedPipeClientStream(_serverName, _namedPipeName, PipeDirection.Out))
            {
                // Throws TimeoutException if no server accepts within the timeout, which is 500 ms
                // by default.
                namedPipeStream.Connect(_timeoutMilliseconds);
                // Disposing the writer also closes the pipe, and that close is what ends the
                // server's ReadToEnd for this message.
                using (var streamWriter = new StreamWriter(namedPipeStream))
                {
                    streamWriter.Write(message);
                    streamWriter.Flush();
                }
            }
        }
    }
}
