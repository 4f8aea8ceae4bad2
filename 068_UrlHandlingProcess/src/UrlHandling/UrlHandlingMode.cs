namespace UrlHandling
{
	/// <summary>
	/// Tells the caller whether this process should keep running or exit.
	/// </summary>
	public enum UrlHandlingMode
	{
		/// <summary>
		/// Means that current process of application will wait for actions and act accordingly. Only one instance of application will be in this mode for every user session. User can not choose this mode. 
		/// </summary>
		SERVER = 0,
		/// <summary>
		/// Means that current process of application will hand off data to application instance in "server" mode and close.
		/// </summary>
		CLIENT = 1,
		/// <summary>
		/// The first running instance: it is the server and keeps running.
		/// </summary>
		FirstApplicationInstance = SERVER,
		/// <summary>
		/// The URL was handed to the running instance (or there was none to hand over); this process ends.
		/// </summary>
		UrlProcessedBySomeOtherInstance = CLIENT,
	}
}
