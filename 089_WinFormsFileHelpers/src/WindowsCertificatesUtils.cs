using System.Diagnostics;

namespace WinForms.FileHelpers
{
	public static class WindowsCertificatesUtils
	{
		/// <summary>
		/// Opens the certificate manager of the current user's store.
		/// </summary>
		public static void OpenWindowsCertificateManager()
		{
			Process.Start(new ProcessStartInfo("certmgr.msc") { UseShellExecute = true });
		}
	}
}
