/*
 * Wraps a DevExpress TreeList that shows a hierarchy of TreeStructureBrowserModel items, treats
 * the focused node as the selection and reports each change through SelectedObjectChanged. Data
 * arrives through Items or SetItems, which bind a new BindingList to the tree and keep the list in
 * _items so ResetSelection can rebind it later. Whether focus moves by a click or through
 * Selected, SelectedID or SelectFirst, it ends in treeList_FocusedNodeChanged, which collapses
 * siblings, expands or collapses the focused node by the mode properties, updates the path display
 * and raises the event. The three header buttons are hidden by squeezing their table columns to
 * zero width, and the reload button only raises ReloadButtonClicked.
 */
using Selnotor.TreeStructures;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;

namespace WinForms.TreeStructureBrowser
{
    public partial class TreeBrowserUC : XtraUserControl
    {
        /// <summary>
        /// Applied by the constructor through RowHeightMultiplier, so the tree's RowHeight is 2.5
        /// times the measured font height from the start.
        /// </summary>
        private float _rowHeightMultiplier = 2.5f;

        // Internal storage guarantees that there are no changes to items
        // If something changes the contents of DataSource, it can not be seen in ResetSelection method
        private List<TreeStructureBrowserModel> _items = null;
        #region Public properties

        /// <summary>
        /// With both ExpandNodeOnSelected and CollapseNodeOnSelected true, focusing a node toggles
        /// it: an expanded node is collapsed, a collapsed one is expanded.
        /// </summary>
        public bool ExpandNodeOnSelected { get; set; } = true;
        public bool CollapseNodeOnSelected { get; set; } = true;
        public bool CollapseSiblingsOnSelected { get; set; } = true;

        /// <summary>
        /// The getters return these stored flags. The button controls themselves stay in the
        /// layout, and only the width of their table column changes.
        /// </summary>
        private bool _resetSelectionButtonVisible = true;
        private bool _searchButtonVisible = true;
        private bool _reloadButtonVisible = true;

        public TreeBrowserUC()
        {
            // InitializeComponent must run first, because the row height is measured from
            // treeList's row font.
            InitializeComponent();
            ApplyRowHeightMultiplier();

            treeList.EnableDynamicLoading = false;
        }

        private void ApplyRowHeightMultiplier()
        {
            RowHeightMultiplier = _rowHeightMultiplier;
        }

        /// <summary>
        /// The setter stores the value and recomputes treeList.RowHeight at once. If the font
        /// measures 13 px, a multiplier of 2.5 gives (int)32.5 = 32.
        /// </summary>
        public float RowHeightMultiplier
        {
            get
            {
                return _rowHeightMultiplier;
            }
            set
            {
                _rowHeightMultiplier = value;
                SetRowHeightMultiplier(value);
            }
        }

        public bool ShowColumnHeaders
        {
            get
            {
                return treeList.OptionsView.ShowColumns;
            }
            set
            {
                treeList.OptionsView.ShowColumns = value;
            }
        }

        /// <summary>
        /// ShowLevelNameColumn, LevelNameColumnWidth and LevelNameColumnFixedWidth pass straight
        /// through to the LevelName column, which the designer pins to the right edge.
        /// </summary>
        public bool ShowLevelNameColumn
        {
            get
            {
                return colLevelName.Visible;
            }
            set
            {
                colLevelName.Visible = value;
            }
        }

        public int LevelNameColumnWidth
        {
            get
            {
                return colLevelName.Width;
            }
            set
            {
                colLevelName.Width = value;
            }
        }

        public bool LevelNameColumnFixedWidth
        {
            get
            {
                return colLevelName.OptionsColumn.FixedWidth;
            }
            set
            {
                colLevelName.OptionsColumn.FixedWidth = value;
            }
        }

        /// <summary>
        /// Raised with the focused model and its path after each focus change, and with null for
        /// both after ResetSelection.
        /// </summary>
        public event EventHandler<TreeSelectorEventArgs> SelectedObjectChanged;

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeStructureBrowserModel Selected
        {
            get
            {
                return treeList.GetFocusedRow() as TreeStructureBrowserModel;
            }

            set
            {
                if (value == null)
                {
                    ResetSelection();
                }
                else
                {
                    SelectByID(value.ID);
                }
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? SelectedID
        {
            get
            {
                // A null selection maps to a null ID, and setting null clears the selection, just
                // as with Selected.
                return Selected != null ? Selected.ID : (int?)null;
            }

            set
            {
                if (value == null)
                {
                    ResetSelection();
                }
                else
                {
                    SelectByID(value.Value);
                }
            }
        }

        /// <summary>
        /// Setting FocusedNode is what triggers treeList_FocusedNodeChanged, so a selection by ID
        /// gets the same expand, collapse and event handling as a click.
        /// </summary>
        private void SelectByID(int ID)
        {
            TreeListNode node = FindByID(ID);
            TreeStructureBrowserModel found = Items?.Where(item =>
            {
                return item.ID == ID;
            })
            .SingleOrDefault();

            if (node == null) return;

            treeList.FocusedNode = node;
        }

        private TreeListNode FindByID(int ID)
        {
            // Returns the first node whose "ID" field equals the value, or null when none does.
            return treeList.FindNodeByFieldValue("ID", ID);
        }

        public void SelectFirst()
        {
            // Before Items is first set, the tree's DataSource is the designer's BindingSource, so
            // Items yields null and the method returns early.
            if (Items == null || Items.Count == 0) return;

            Selected = Items.First();
        }

        public void ClearItems()
        {
            // This also replaces _items, so a later ResetSelection rebinds an empty list.
            Items = new List<TreeStructureBrowserModel>();
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TreeStructureBrowserModel> SelectedPath
        {
            get
            {
                TreeStructureBrowserModel selected = Selected;
                if (selected == null) return null;
                // Rebuilt on every read. Enumerable.Cast throws if any path element is not a
                // TreeStructureBrowserModel.
                return selected.PathFromRoot.Cast<TreeStructureBrowserModel>().ToList();
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TreeStructureBrowserModel> Items
        {
            // Returns a fresh copy of the bound BindingList on each read, or null when the
            // DataSource is anything else.
            private get
            {
                return (treeList.DataSource as BindingList<TreeStructureBrowserModel>)?.ToList();
            }

            set
            {
                // A null value is stored as null but is bound as an empty list, so ResetSelection
                // later shows an empty tree.
                _items = value;
                BindingList<TreeStructureBrowserModel> bindingList = new BindingList<TreeStructureBrowserModel>(value ?? new List<TreeStructureBrowserModel>());
                treeList.DataSource = bindingList;
            }
        }

        public void SetItems<T>(List<T> items)
            where T : TreeStructureBrowserModel
        {
            // Cast plus ToList builds a new list, so _items never holds the caller's list. A null
            // argument throws from Cast.
            Items = items.Cast<TreeStructureBrowserModel>().ToList();
        }

        public void ResetSelection()
        {
            // The selection is cleared by binding a fresh BindingList over the stored list, not by
            // unfocusing a node. The path display is then blanked and listeners get null for both
            // the item and the path.
            Items = _items;
            pathDisplayer.Value = null;

            SelectedObjectChanged?.Invoke(this, new TreeSelectorEventArgs(null, null));
        }

        #endregion

        #region Private methods

        public void SetRowHeightMultiplier(float multiplier)
        {
            // Calculate the original row height
            Font rowFont = treeList.Appearance.Row.Font;

            // Use a Graphics object to measure the text size
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                // Only the height of the sample text matters. It comes from a screen Graphics and
                // is truncated before the multiplier is applied, so 13.8 becomes 13 and then 13 ×
                // 2.5 = 32.5 becomes 32.
                int rowHeight = (int)g.MeasureString("testString", rowFont).Height; // Original height based on font

                // Set the row height to the original height multiplied by the multiplier
                treeList.RowHeight = (int)(rowHeight * multiplier);
            }
        }

        /// <summary>
        /// Depth counts from 1: depth 1 returns path element 0. When the path has 3 items, depth 4
        /// returns null. Each mention of SelectedPath rebuilds the path.
        /// </summary>
        public TreeStructureBrowserModel GetSelectedAtDepth(int depth)
        {
            if (SelectedPath == null) return null;
            if (SelectedPath.Count < depth) return null;
            return SelectedPath[depth - 1];
        }

        private TreeStructureBrowserModel GetValue(TreeListNode node)
        {
            // Null when the node's record is not a TreeStructureBrowserModel.
            return treeList.GetDataRecordByNode(node) as TreeStructureBrowserModel;
        }

        /// <summary>
        /// Read by CustomExpandNode and CustomCollapseNode. Any value other than SINGLE_NODE or
        /// SUBTREE leaves the node unchanged.
        /// </summary>
        public TreeListExpandCollapseMode NodeExpandModeOnSelected { get; set; }
        public TreeListExpandCollapseMode NodeCollapseModeOnSelected { get; set; }
        public TreeListExpandCollapseMode CollapseSiblingsOnExpandingSelectedMode { get; set; }

        #endregion

        #region Event handlers

        private void CollapseSiblings(TreeListNode node)
        {
            // Top-level nodes have no ParentNode, so their siblings come from the tree's root
            // collection.
            if (node.Level == 0)
            {
                // Collapse all other top-level nodes
                foreach (TreeListNode root in treeList.Nodes)
                {
                    if (root != node)
                    {
                        root.Collapse(false);
                    }
                }
            }
            else
            {
                // Collapse all sibling nodes at the same level
                foreach (TreeListNode sibling in node.ParentNode.Nodes)
                {
                    if (sibling != node)
                    {
                        sibling.Collapse(false);
                    }
                }
            }
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Returns when no node is focused, so no event is raised for that change.
            if (e.Node == null)
            {
                return;
            }

            TreeListNode node = treeList.FocusedNode;

            // Siblings are collapsed before the focused node is toggled, and the event is raised
            // last, so listeners see the final tree state.
            if (CollapseSiblingsOnSelected)
            {
                CollapseSiblings(node);
            }

            if (node.Expanded && CollapseNodeOnSelected)
            {
                CustomCollapseNode(node);
            }
            else if (!node.Expanded && ExpandNodeOnSelected)
            {
                CustomExpandNode(node);
            }

            pathDisplayer.Value = Selected;

            SelectedObjectChanged?.Invoke(this, new TreeSelectorEventArgs(Selected, SelectedPath));
        }

        private void CustomCollapseNode(TreeListNode node)
        {
            // This guard repeats the caller's check, so the method does nothing whenever the flag
            // is off, wherever it is called from.
            if (!CollapseNodeOnSelected) return;

            switch (NodeCollapseModeOnSelected)
            {
                case TreeListExpandCollapseMode.SINGLE_NODE:
                    node.Collapse(false);
                    break;

                case TreeListExpandCollapseMode.SUBTREE:
                    node.CollapseAll();
                    break;
            }
        }

        private void CustomExpandNode(TreeListNode node)
        {
            if (!ExpandNodeOnSelected) return;

            switch (NodeExpandModeOnSelected)
            {
                case TreeListExpandCollapseMode.SINGLE_NODE:
                    node.Expand(false);
                    break;

                case TreeListExpandCollapseMode.SUBTREE:
                    node.ExpandAll();
                    break;
            }
        }

        public bool ResetSelectionButtonEnabled
        {
            get
            {
                return resetSelectionButton.Enabled;
            }
            set
            {
                resetSelectionButton.Enabled = value;
            }
        }

        public bool ResetSelectionButtonVisible
        {
            get
            {
                return _resetSelectionButtonVisible;
            }

            set
            {
                _resetSelectionButtonVisible = value;

                // Columns 1 to 3 hold the reset, search and reload buttons. Column 0 is the 100%
                // column with the path display, so it takes up any width freed here. Going back to
                // AutoSize lets the column follow the button's size again.
                if (value == false)
                {
                    tableLayoutPanel1.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tableLayoutPanel1.ColumnStyles[1].Width = 0;
                }
                else
                {
                    tableLayoutPanel1.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.AutoSize;
                }
            }
        }

        private void resetSelectionButton_Click(object sender, EventArgs e)
        {
            ResetSelection();
        }

        public bool SearchButtonEnabled
        {
            get
            {
                return searchButton.Enabled;
            }
            set
            {
                searchButton.Enabled = value;
            }
        }

        public bool SearchButtonVisible
        {
            get
            {
                return _searchButtonVisible;
            }

            set
            {
                _searchButtonVisible = value;

                if (value == false)
                {
                    tableLayoutPanel1.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tableLayoutPanel1.ColumnStyles[2].Width = 0;
                }
                else
                {
                    tableLayoutPanel1.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.AutoSize;
                }
            }
        }

        /// <summary>
        /// The designer sets the find panel to expand matching nodes as the user types, with a 150
        /// ms delay.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            // Toggle the find panel
            if (treeList.IsFindPanelVisible)
            {
                treeList.HideFindPanel();
            }
            else
            {
                treeList.ShowFindPanel();
            }
        }

        public bool ReloadButtonEnabled
        {
            get
            {
                return reloadButton.Enabled;
            }
            set
            {
                reloadButton.Enabled = value;
            }
        }

        public bool ReloadButtonVisible
        {
            get
            {
                return _reloadButtonVisible;
            }

            set
            {
                _reloadButtonVisible = value;
                
                if (value == false)
                {
                    tableLayoutPanel1.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tableLayoutPanel1.ColumnStyles[3].Width = 0;
                }
                else
                {
                    tableLayoutPanel1.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.AutoSize;
                }
            }
        }

        /// <summary>
        /// The control reloads nothing itself. New data must come in through Items or SetItems.
        /// </summary>
        public event EventHandler ReloadButtonClicked;

        private void reloadButton_Click(object sender, EventArgs e)
        {
            ReloadButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
