/*
 * Holds one picked image file: display name, full path, associated icon, raw bytes, byte count and
 * GDI+ format.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace WinForms.ImageHelpers
{
	public class ImageFileModel
	{
		public Icon Icon { get; set; }
		public string Name { get; set; }
		public string Path { get; set; }
		public long SizeBytes { get; set; }
		public byte[] Data { get; set; }
		public ImageFormat Format { get; set; }
	}
}
