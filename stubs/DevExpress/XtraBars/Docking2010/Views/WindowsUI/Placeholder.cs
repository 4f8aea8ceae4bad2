// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    // The namespace is only named in using directives.
    internal class Placeholder { }
}
