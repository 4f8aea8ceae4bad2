namespace WinForms.FileHelpers
{
	public static class IOExceptionDecrypter
	{
		/// <summary>
		/// True when another process holds the file (sharing or lock violation, Win32 codes 32, 33).
		/// </summary>
		public static bool IsFileAlreadyBeingUsed(IOException exception)
		{
			int code = exception.HResult & 0xFFFF;
			return code == 32 || code == 33;
		}
	}
}
