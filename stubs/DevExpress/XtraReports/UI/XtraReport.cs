// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.IO;
using DevExpress.Pdf;
using DevExpress.XtraPrinting;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.UI
{
    // Not a report renderer: export writes the text (and pictures) of the bands' controls top to bottom on A4 pages.
    public class XtraReport : XtraReportBase
    {
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which builds the report's pages; the
        /// export here lays out the controls itself.
        /// </summary>
        public void CreateDocument() { }

        public Task CreateDocumentAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

        public void ExportToPdf(string path)
        {
            using var file = File.Create(path);
            ExportToPdf(file);
        }

        /// <summary>
        /// options and cancellationToken are ignored, and the export runs synchronously before the
        /// already completed task is returned.
        /// </summary>
        public Task ExportToPdfAsync(Stream stream, PdfExportOptions options = null, CancellationToken cancellationToken = default)
        {
            ExportToPdf(stream);
            return Task.CompletedTask;
        }

        public void ExportToPdf(Stream stream)
        {
            PdfFonts.Ensure();
            using var doc = new PdfDocument();
            XGraphics g = null;
            double y = 0;
            const double left = 40, width = 515, bottom = 800;
            var font = new XFont("Arial", 10);
            void Space(double h)
            {
                if (g != null && y + h <= bottom) return;
                g?.Dispose();
                g = XGraphics.FromPdfPage(doc.AddPage());
                y = 40;
            }
            void Line(string text)
            {
                foreach (var para in text.Replace("\r", "").Split('\n'))
                {
                    var line = "";
                    foreach (var word in para.Split(' '))
                    {
                        var next = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && g.MeasureString(next, font).Width > width) { Space(14); g.DrawString(line, font, XBrushes.Black, left, y + 10); y += 14; next = word; }
                        line = next;
                    }
                    Space(14);
                    g.DrawString(line, font, XBrushes.Black, left, y + 10);
                    y += 14;
                }
            }
            void Draw(XRControl c)
            {
                if (!c.Prepare()) return;
                if (c is XRTableRow row) { Line(string.Join("   ", row.Cells.Where(x => x.Prepare()).Select(x => x.Text))); return; }
                if (c is XRPictureBox box && box.ImageSource?.Bytes is byte[] bytes)
                    try
                    {
                        using var image = XImage.FromStream(new MemoryStream(bytes));
                        var scale = Math.Min(1, Math.Min(200 / image.PointWidth, 100 / image.PointHeight));
                        Space(image.PointHeight * scale + 4);
                        g.DrawImage(image, left, y, image.PointWidth * scale, image.PointHeight * scale);
                        y += image.PointHeight * scale + 4;
                    }
                    catch (Exception) { } // not a raster image
                else if (!string.IsNullOrEmpty(c.Text)) Line(c.Text);
                foreach (var child in c.Children.ToList()) Draw(child);
            }
            Space(0);
            Print(Draw, null);
            g.Dispose();
            doc.Save(stream, false);
        }
    }
}
