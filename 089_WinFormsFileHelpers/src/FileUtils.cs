using System.Diagnostics;

namespace WinForms.FileHelpers
{
	/// <summary>
	/// Opening files in their default applications and saving data through a dialog.
	/// </summary>
	public static class FileUtils
	{
		/// <summary>
		/// Opens a file, folder or web address as the system does (xdg-open under Linux).
		/// </summary>
		public static void Open(string pathOrUrl)
		{
			// Mono's shell execute runs an existing file instead of opening it ("Access denied" for a PDF), so xdg-open is called itself.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start(new ProcessStartInfo("xdg-open", "\"" + pathOrUrl + "\"") { UseShellExecute = false });
			else
				Process.Start(new ProcessStartInfo(pathOrUrl) { UseShellExecute = true });
		}

		public static void OpenInExcel(string path)
		{
			Open(path);
		}

		public static void SaveToTempPathAndOpen(string fileName, byte[] data)
		{
			// Names taken from data (e.g. "SO 102 Přeložka silnice III/3552") may hold '/' and other characters no file name may.
			var path = Path.Combine(Path.GetTempPath(), string.Join("_", fileName.Split(Path.GetInvalidFileNameChars())));
			File.WriteAllBytes(path, data);
			Open(path);
		}

		/// <summary>
		/// Shows the file in Explorer; elsewhere opens its folder.
		/// </summary>
		public static void OpenFolderAndSelectFile(string path)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				Process.Start("explorer.exe", "/select,\"" + path + "\"");
			else
				Open(Path.GetDirectoryName(Path.GetFullPath(path)));
		}

		/// <summary>
		/// Asks where to save the data; returns the chosen path, or null when the user cancels.
		/// </summary>
		public static string SaveFileUsingDialog(string fileName, byte[] data, string initialDirectory = null,
			Action<string> onSaved = null, bool openFolderAfterSaving = false)
		{
			var extension = Path.GetExtension(fileName);
			using var dialog = new SaveFileDialog
			{
				FileName = fileName,
				InitialDirectory = initialDirectory ?? "",
				Filter = (extension == "" ? "" : $"*{extension}|*{extension}|") + "Všechny soubory|*.*"
			};
			if (dialog.ShowDialog() != DialogResult.OK)
				return null;

			File.WriteAllBytes(dialog.FileName, data);
			onSaved?.Invoke(dialog.FileName);
			if (openFolderAfterSaving)
				OpenFolderAndSelectFile(dialog.FileName);
			return dialog.FileName;
		}
	}
}
