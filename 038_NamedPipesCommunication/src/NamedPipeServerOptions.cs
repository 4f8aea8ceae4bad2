/*
 * Callbacks the server copies at construction: one for each message, one for each pipe I/O error,
 * and one on stop.
 */
using System;
using System.IO;

namespace NamedPipesCommunication
{
    public class NamedPipeServerOptions : NamedPipeCommunicationOptions
    {
        public Action<string> MessageHandler { get; set; }
        public Action<IOException> IoExceptionHandler { get; set; }
        public Action CancellationHandler { get; set; }
    }
}
