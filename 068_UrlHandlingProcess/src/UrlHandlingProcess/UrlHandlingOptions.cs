namespace UrlHandlingProcess
{
	public class UrlHandlingOptions
	{
		public string ProtocolName { get; set; }
	}

	/// <summary>
	/// Adds the mutex name that decides which running copy receives links; copies sharing a
	/// protocol must share this name.
	/// </summary>
	public class UrlHandlingProcessOptions : UrlHandlingOptions
	{
		/// <summary>
		/// Required. Used to be able to process URL in single process.  
		/// </summary>
		public string ProcessInstancesSynchronizationMutexName { get; set; }
	}
}
