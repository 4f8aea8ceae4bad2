/*
 * Shows a tree item's path from the root as a read-only breadcrumb. Setting Value clears all
 * breadcrumb nodes, including the designer's "Root" node. For a non-null model it then builds one
 * node per PathFromRoot entry and chains each under the previous one. The first node becomes the
 * only top-level node, and the editor's Path is set to the captions joined by backslashes.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinForms.TreeStructureBrowser
{
    public partial class PathDisplayerUC : XtraUserControl
    {
        private TreeStructureBrowserModel _value;

        public PathDisplayerUC()
        {
            InitializeComponent();
        }

        public TreeStructureBrowserModel Value
        {
            get
            {
                return _value;
            }
            set
            {
                SetValue(value);
            }
        }

        private void SetValue(TreeStructureBrowserModel value)
        {
            // Stored before the null check, so assigning null both clears the display and makes
            // the getter return null.
            _value = value;
            ResetDisplayedPath();

            if (value == null) 
            {
                return;
            }

            DisplayPath(value);
        }

        private void ResetDisplayedPath()
        {
			pathDisplayer.Properties.Nodes.Clear();
		}

        private void DisplayPath(TreeStructureBrowserModel value)
        {
            var pathNodes = GetPathNodes(value);
            // Reading index 0 requires PathFromRoot to hold at least one entry.
            var rootNode = pathNodes[0];
            pathDisplayer.Properties.Nodes.Add(rootNode);
            var rootNodePath = GetPathStringFromRootNode(rootNode);
            pathDisplayer.Path = rootNodePath;
        }

        private List<BreadCrumbNode> GetPathNodes(TreeStructureBrowserModel value)
        {
            List<BreadCrumbNode> nodes = new List<BreadCrumbNode>();

            //create nodes

            for (var i = 0; i < value.PathFromRoot.Count; i++)
            {
                var item = value.PathFromRoot[i];
                var crumbNode = new BreadCrumbNode();
                crumbNode.Caption = item.Name;
                // Tag keeps the source item so the selection handler can get the model back from a
                // breadcrumb node.
                crumbNode.Tag = item;
                nodes.Add(crumbNode);
            }

            //link nodes

            for (int i = 1; i < nodes.Count; i++)
            {
                var node = nodes[i];
                nodes[i - 1].ChildNodes.Add(node);
            }

            return nodes;
        }

        private static string GetPathStringFromRootNode(BreadCrumbNode node) 
        {
            var rootNode = GetRootNode(node);        
            var result = string.Empty;
            var separator = "\\";
            // Each node holds at most one child, so following FirstNode walks the whole chain. For
            // example, captions A, B, C give "A\B\C\", with a trailing separator.
            for (var current = rootNode; current != null; current = current.ChildNodes.FirstNode) 
            {
                result += current.Caption + separator;
            }
            return result;
        }

        private static BreadCrumbNode GetRootNode(BreadCrumbNode node) 
        {
            var _node = node;
            while (_node.Parent != null)
            {
                _node = _node.Parent;
            }
            return _node;
        }

        private void pathDisplayer_SelectedNodeChanged(object sender, BreadCrumbSelectedNodeChangedEventArgs e)
        {
            var nodes = pathDisplayer.Properties.Nodes;
            if (e.NewNode == null)
                return;
            // Tag holds the PathFromRoot item that GetPathNodes attached to this node.
            var selected = e.NewNode.Tag;
        }
    }
}
