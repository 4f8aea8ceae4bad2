using WinForms.TreeStructureBrowser;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju
{
    /// <summary>
    /// Kategorie typu stroje ve stromu; Tag drží původní kategorii z REST API.
    /// </summary>
    public class KategorieTypuStrojeTreeBrowserModel : TreeStructureBrowserModel
    {
    }
}
