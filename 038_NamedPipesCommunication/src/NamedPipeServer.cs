/*
 * Runs a background loop that listens on a named pipe, one client at a time, and treats everything
 * a client writes before closing as a single message. Each message goes to the message handler, or
 * into a queue while IsReadyToHandleMessages is false, and the caller can drain that queue later.
 * Start launches the loop and Stop cancels it through one shared token source. I/O errors go to
 * the error handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;

namespace NamedPipesCommunication
{
    public class NamedPipeServer : IDisposable
    {
        private readonly string namedPipeName;

        private bool _running;
        private Action<string> _messageHandler;
        private Action<IOException> _ioExceptionHandler;
        private Action _cancellationHandler;
        private bool _isMainApplicationInstance;

        private readonly object _lock = new object();
        private readonly CancellationTokenSource cts = new CancellationTokenSource();

        /// <summary>
        /// While this is false, messages are queued. Setting it back to true does not replay queued
        /// messages.
        /// </summary>
        public bool IsReadyToHandleMessages { get; set; } = true;

        private readonly Queue<string> unprocessedMessagesQueue = new Queue<string>();

        public NamedPipeServer(IOptions<NamedPipeServerOptions> options)
        {
            _messageHandler = options.Value.MessageHandler;
            _ioExceptionHandler = options.Value.IoExceptionHandler;
            _cancellationHandler = options.Value.CancellationHandler;
            namedPipeName = options.Value.NamedPipeName;
        }

        public bool Running => _running;

        /// <summary>
        /// A handler argument replaces the configured one only when its flag is true. So null with
        /// the flag set clears a handler, while null without the flag keeps the handler from
        /// options.
        /// </summary>
        public void Start(Action<string> messageHandler = null, Action<IOException> ioExceptionHandler = null, Action cancellationHandler = null, bool overrideMessageHandler = false, bool overrideIoExceptionHandler = false, bool overrideCancellationHandler = false)
        {
            if (_running)
            {
                throw new InvalidOperationException("Already running");
            }

            if (overrideMessageHandler)
            {
                _messageHandler = messageHandler;
            }

            if (overrideIoExceptionHandler)
            {
                _ioExceptionHandler = ioExceptionHandler;
            }

            if (overrideCancellationHandler)
            {
                _cancellationHandler = cancellationHandler;
            }


            var cancellationToken = cts.Token;
            lock (_lock)
            {
                Task.Run(() => WaitForAndProcessIncomingMessages(cancellationToken), cancellationToken);
                _running = true;
            }
        }

        private void WaitForAndProcessIncomingMessages(CancellationToken cancellationToken = new CancellationToken())
        {
            // The token is checked only between messages, so a pipe already waiting for a client
            // keeps waiting until one connects.
            while (!cancellationToken.IsCancellationRequested)
            {
                WaitForAndProcessIncomingMessage();
            }
        }

        private void WaitForAndProcessIncomingMessage()
        {
            NamedPipeServerStream namedPipeStream;
            try
            {
                // Only one instance of this pipe name may exist, so a second server creating the
                // same name gets an IOException.
                namedPipeStream = new NamedPipeServerStream(namedPipeName, PipeDirection.In, maxNumberOfServerInstances: 1);
            }
            catch (IOException ex)
            {
                // The pipe cannot be created; this is reported and ends the background task.
                _ioExceptionHandler?.Invoke(ex);
                throw;
            }

            try
            {
                using (namedPipeStream)
                {
                    namedPipeStream.WaitForConnection();
                    using (var streamReader = new StreamReader(namedPipeStream))
                    {
                        // Returns once the client closes its end; if the client wrote nothing, the
                        // result is an empty string.
                        var message = streamReader.ReadToEnd();
                        ProcessMessage(message);
                    }
                }
            }
            catch (IOException ex)
            {
                // Connection or read errors are reported, and the loop then continues with a fresh
                // pipe instance.
                _ioExceptionHandler?.Invoke(ex);
            }
        }

        /// <summary>
        /// Throws if the server is not running. The cancellation handler runs only on request,
        /// after the lock is released.
        /// </summary>
        public void Stop(bool invokeCancellationHandler = false)
        {
            if (!_running)
            {
                throw new InvalidOperationException("Already stopped.");
            }

            lock (_lock)
            {
                cts.Cancel();
                _running = false;
            }

            if (invokeCancellationHandler)
            {
                _cancellationHandler?.Invoke();
            }
        }

        public void Dispose()
        {
            if (_running)
            {
                // Stops without invoking the cancellation handler.
                Stop();
            }
        }

        public bool IsMainApplicationInstance => _isMainApplicationInstance;

        public int MessagesCountInQueue => unprocessedMessagesQueue.Count;
        public bool HasUnprocessedMessages => unprocessedMessagesQueue.Count > 0;
        /// <summary>
        /// Dequeue and Peek throw InvalidOperationException on an empty queue, so check
        /// HasUnprocessedMessages first.
        /// </summary>
        public string GetOldestUnprocessedMessage() => unprocessedMessagesQueue.Dequeue();
        public string PeekOldestUnprocessedMessage() => unprocessedMessagesQueue.Peek();

        /// <summary>
        /// Called by the loop for each received message, and may also be called directly. A ready
        /// server with no handler drops the message.
        /// </summary>
        public void ProcessMessage(string message)
        {
            if (IsReadyToHandleMessages)
            {
                _messageHandler?.Invoke(message);
            }
            else
            {
                unprocessedMessagesQueue.Enqueue(message);
            }
        }
    }
}
