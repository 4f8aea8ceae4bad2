using WinForms.FileHelpers.FilePickers.Models;

namespace WinForms.FileHelpers.FilePickers
{
	public static class PdfPicker
	{
		/// <summary>
		/// Lets the user pick a PDF file and reads it; null when the dialog is cancelled.
		/// </summary>
		public static FileModel SelectPdfDocument(string filter, string title)
		{
			using var dialog = new OpenFileDialog { Filter = filter, Title = title, CheckFileExists = true };
			if (dialog.ShowDialog() != DialogResult.OK)
				return null;

			return new FileModel
			{
				Name = Path.GetFileName(dialog.FileName),
				Path = dialog.FileName,
				Data = File.ReadAllBytes(dialog.FileName)
			};
		}
	}
}
