// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}
