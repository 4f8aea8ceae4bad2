/*
 * Converts a category and all its descendants, recursively, into tree-browser models. Each node is
 * linked to its parent model and carries the list of nodes from the root down to itself.
 */
using System.Collections.Generic;
using System.Linq;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using WinForms.TreeStructureBrowser;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju
{
    public class KategorieTypuStrojeTreeBrowserModelMapper
    {
        /// <summary>
        /// Maps the category with its whole subtree; each node gets its parent and the path from the root.
        /// </summary>
        public KategorieTypuStrojeTreeBrowserModel MapSingleFull(KategorieTypuStroje data) => Map(data, null);

        private KategorieTypuStrojeTreeBrowserModel Map(KategorieTypuStroje data, KategorieTypuStrojeTreeBrowserModel parent)
        {
            var model = new KategorieTypuStrojeTreeBrowserModel
            {
                ID = data.ID,
                ParentID = data.ParentID,
                Name = data.Nazev,
                Parent = parent,
                Tag = data
            };
            // The path is the parent's path with this node appended, as a new list per node: root
            // A with child B gives A the path [A] and B the path [A, B].
            model.PathFromRoot = (parent?.PathFromRoot ?? new List<TreeStructureBrowserModel>()).Append(model).ToList();
            // Children are mapped depth first, each receiving this model as its parent; Children
            // must not be null.
            foreach (var child in data.Children)
            {
                model.AddChild(Map(child, model));
            }
            return model;
        }
    }
}
