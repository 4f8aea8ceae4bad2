// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.Utils.Drawing
{
    // Namespace only named in using directives.
    internal static class Placeholder { }
}
