// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraGrid.Menu
{
    // The namespace is only named in using directives.
    internal class Placeholder { }
}
