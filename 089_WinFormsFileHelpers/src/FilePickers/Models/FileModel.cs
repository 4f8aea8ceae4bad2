namespace WinForms.FileHelpers.FilePickers.Models
{
	/// <summary>
	/// A file chosen by the user: file name, full path and content.
	/// </summary>
	public class FileModel
	{
		public string Name { get; set; }
		public string Path { get; set; }
		public byte[] Data { get; set; }
	}
}
