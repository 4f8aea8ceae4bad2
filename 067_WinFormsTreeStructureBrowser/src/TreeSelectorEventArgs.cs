/*
 * Event data for a tree selection, carrying the chosen node and, optionally, the list of nodes
 * forming its path.
 */
using System;
using System.Collections.Generic;

namespace WinForms.TreeStructureBrowser {
    public class TreeSelectorEventArgs : EventArgs {
        public TreeStructureBrowserModel Selected { get; }
        public List<TreeStructureBrowserModel> Path { get; }

        public TreeSelectorEventArgs(TreeStructureBrowserModel selected) {
            Selected = selected;
            // Without a path argument, Path stays null, so handlers must check it before use.
            Path = null;
        }

        public TreeSelectorEventArgs(TreeStructureBrowserModel selected, List<TreeStructureBrowserModel> path) {
            Selected = selected;
            Path = path;
        }
    }

}
