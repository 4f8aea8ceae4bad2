/*
 * Decides whether this process becomes the single instance that receives protocol URLs or one that
 * forwards its URL and exits. Run tries to create and own a named mutex. The process that creates
 * it starts the named pipe server, queues its own command-line URL and counts as running. Any
 * other process sends its URL through the pipe client. The server's message queue is then read
 * through the pass-through members, and Stop or Dispose lets go of the mutex.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Extensions.Options;
using NamedPipesCommunication;
using UrlHandling;

namespace UrlHandlingProcess
{
	public class UrlHandlingService : IDisposable
	{
		private readonly UrlHandlingProcessOptions options;
		private readonly NamedPipeServer server;
		private readonly NamedPipeClient client;

		public UrlHandlingService(
			IOptions<UrlHandlingProcessOptions> options,
			NamedPipeServer server,
			NamedPipeClient client)
		{
			this.options = options.Value;
			this.server = server;
			this.client = client;
		}

		public int ClientCodeTimeoutMilliseconds => client.TimeoutMilliseconds;

		/// <summary>
		/// While a server process owns this mutex, later processes that start fall into client
		/// mode.
		/// </summary>
		private Mutex _processInstancesSynchronizationMutex;

		private bool _running;
		public bool Running => _running;
		public bool IsServerMode => Running;

		public string ProtocolName
		{
			get { return options.ProtocolName; }
		}

		public bool IsReadyToHandleMessages
		{
			get => server.IsReadyToHandleMessages;
			set => server.IsReadyToHandleMessages = value;
		}

		public int MessagesCountInQueue => server.MessagesCountInQueue;
		public bool HasUnprocessedMessages => server.HasUnprocessedMessages;

		public string GetOldestUnprocessedMessage()
		{
			return server.GetOldestUnprocessedMessage();
		}

		public string PeekOldestUnprocessedMessage()
		{
			return server.PeekOldestUnprocessedMessage();
		}

		public void ProcessMessage(string message)
		{
			server.ProcessMessage(message);
		}

		public void Dispose()
		{
			// ReleaseMutex throws if the calling thread does not own the mutex, so it is released
			// only in server mode.
			if (_running)
			{
				_processInstancesSynchronizationMutex?.ReleaseMutex();
			}
			_processInstancesSynchronizationMutex?.Dispose();
		}

		public UrlHandlingMode Run(string[] args, Action<string> urlMessageHandler,
			Action<(string Url, int TimeoutMilliseconds)> onMessageDeliveryToServerTimedOut = null)
		{
			if (Running)
			{
				throw new InvalidOperationException("Already running.");
			}

			var hasCreated = false;
			// hasCreated is true only when no mutex of this name existed, and only then is initial
			// ownership granted, so the first process becomes the server.
			_processInstancesSynchronizationMutex =
				new Mutex(true, options.ProcessInstancesSynchronizationMutexName, out hasCreated);
			var isServerMode = hasCreated;

			var hasUrl = HasUrlCommandLineArg(args, out var url);

			if (isServerMode)
			{
				// The server starts before _running is set, so Running stays false if Start
				// throws.
				RunServerCode(urlMessageHandler, url);
				lock (_runningLock)
				{
					_running = true;
				}

				return UrlHandlingMode.SERVER;
			}
			else if (!hasUrl)
			{
				// With no URL there is nothing to forward, so the caller should just end.
				return UrlHandlingMode.CLIENT;
			}

			try
			{
				RunClientCode(url);
			}
			catch (TimeoutException)
			{
				// A delivery timeout goes to the optional callback instead of propagating, and the
				// result is still CLIENT.
				onMessageDeliveryToServerTimedOut?.Invoke((url, client.TimeoutMilliseconds));
			}

			return UrlHandlingMode.CLIENT;
		}

		public bool HasUrlCommandLineArg(string[] args, out string url)
		{
			url = null;

			if (args.Length <= 0)
			{
				return false;
			}

			var arg = args[0];
			if (!arg.StartsWith($"{options.ProtocolName}://", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}

			url = arg;
			return true;
		}

		public bool IsUrlForRequiredProtocol(string url)
		{
			if (string.IsNullOrWhiteSpace(url))
			{
				return false;
			}

			if (!url.StartsWith($"{options.ProtocolName}://"))
			{
				return false;
			}

			return true;
		}

		public void Stop()
		{
			StopServerCode();
		}

		private void RunServerCode(Action<string> messageHandler, string url = null)
		{
			server.Start(messageHandler, (Action<IOException>)null, (Action)null, true, false, false);
			// because we process this URL already (since we are in server process), we just put it into the pipe
			if (url != null)
			{
				server.ProcessMessage(url);
			}
		}

		private void RunClientCode(string url)
		{
			client.SendString(url);
		}


		private readonly object _runningLock = new object();

		private void StopServerCode()
		{
			// The lock keeps this reset from interleaving with Run setting _running.
			lock (_runningLock)
			{
				_running = false;

				server.Stop(false);

				_processInstancesSynchronizationMutex?.ReleaseMutex();
				_processInstancesSynchronizationMutex?.Dispose();
			}
		}
	}
}
