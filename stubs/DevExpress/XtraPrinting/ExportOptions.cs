// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Export;

namespace DevExpress.XtraPrinting
{
    public class PdfExportOptions { }

    public class XlsxExportOptionsEx
    {
        public ExportType ExportType { get; set; }
    }
}
