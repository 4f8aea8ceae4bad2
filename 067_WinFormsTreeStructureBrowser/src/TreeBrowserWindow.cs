using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WinForms.TreeStructureBrowser
{
    public partial class TreeBrowserWindow : XtraForm
    {

        /// <summary>
        /// The designer gives the hosted browser its starting values: row height multiplier 2.5,
        /// expand and collapse on selection, sibling collapse, every mode SINGLE_NODE, and all
        /// buttons enabled and visible.
        /// </summary>
        public TreeBrowserWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes straight through to the hosted browser. Nothing is cached here, so reads always
        /// show the inner control's current value.
        /// </summary>
        public float RowHeightMultiplier 
        {
            get 
            {
                return treeBrowserUC.RowHeightMultiplier;
            }
            set 
            {
                treeBrowserUC.RowHeightMultiplier = value;
            }
        }

        /// <summary>
        /// Re-raised from the hosted browser with this window as sender, so subscribers never see
        /// the inner control as the source.
        /// </summary>
        public event EventHandler<TreeSelectorEventArgs> SelectedObjectChanged;

        private void stavebniObjektPicker_SelectedObjectChanged(object sender, TreeSelectorEventArgs e)
        {
            SelectedObjectChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Hidden from the designer and never serialized, so the selection can only be set at run
        /// time.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeStructureBrowserModel Selected
        {
            get { return treeBrowserUC.Selected; }
            set { treeBrowserUC.Selected = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? SelectedID
        {
            get { return treeBrowserUC.SelectedID; }
            set { treeBrowserUC.SelectedID = value; }
        }

        /// <summary>
        /// Read-only. The list comes straight from the hosted browser.
        /// </summary>
        public List<TreeStructureBrowserModel> SelectedPath 
        {
            get { return treeBrowserUC.SelectedPath; }
        }

        /// <summary>
        /// Write-only. The list goes straight to the hosted browser.
        /// </summary>
        public List<TreeStructureBrowserModel> Items  
        {
            set { treeBrowserUC.Items = value; }
        }

        /// <summary>
        /// Nastaví picker tak, aby nebyl v žádném směru vybrán žádný item.
        /// </summary>
        public void ResetSelection() 
        {
            treeBrowserUC.ResetSelection();
        }

        /// <summary>
        /// Nastavení velikosti řádku TreeListu.
        /// RowHeightMultiplier je poměr k výchozí velikosti, která je 1.
        /// </summary>
        /// <param name="multiplier"></param>
        public void SetRowHeightMultiplier(float multiplier) 
        {
            treeBrowserUC.SetRowHeightMultiplier(multiplier);
        }

        /// <summary>
        /// The hosted browser decides how depth is handled, including values out of range.
        /// </summary>
        public TreeStructureBrowserModel GetSelectedAtDepth(int depth) =>
            treeBrowserUC.GetSelectedAtDepth(depth);

        /// <summary>
        /// Zda se má expandnout nód po vybrání.
        /// </summary>
        public bool ExpandNodeOnSelected
        {
            get
            {
                return treeBrowserUC.ExpandNodeOnSelected;
            }
            set
            {
                treeBrowserUC.ExpandNodeOnSelected = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: SINGLE_NODE.
        /// </summary>
        public TreeListExpandCollapseMode NodeExpandModeOnSelected
        {
            get
            {
                return treeBrowserUC.NodeExpandModeOnSelected;
            }
            set
            {
                treeBrowserUC.NodeExpandModeOnSelected = value;
            }
        }

        /// <summary>
        /// Zda se má sbalit nód po vybrání.
        /// </summary>
        public bool CollapseNodeOnSelected
        {
            get
            {
                return treeBrowserUC.CollapseNodeOnSelected;
            }
            set
            {
                treeBrowserUC.CollapseNodeOnSelected = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: SINGLE_NODE.
        /// </summary>
        public TreeListExpandCollapseMode NodeCollapseModeOnSelected
        {
            get
            {
                return treeBrowserUC.NodeCollapseModeOnSelected;
            }
            set
            {
                treeBrowserUC.NodeCollapseModeOnSelected = value;
            }
        }

        /// <summary>
        /// Zda se mají sbalit sourozence nódu po vybrání, když se nód expanduje.
        /// </summary>
        public bool CollapseSiblingsOnSelected
        {
            get
            {
                return treeBrowserUC.CollapseSiblingsOnSelected;
            }
            set
            {
                treeBrowserUC.CollapseSiblingsOnSelected = value;
            }
        }

        /// <summary>
        /// Pairs with CollapseSiblingsOnSelected. The designer sets SINGLE_NODE.
        /// </summary>
        public TreeListExpandCollapseMode CollapseSiblingsOnExpandingSelectedMode
        {
            get
            {
                return treeBrowserUC.CollapseSiblingsOnExpandingSelectedMode;
            }
            set
            {
                treeBrowserUC.CollapseSiblingsOnExpandingSelectedMode = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: true.
        /// Zda je button pro vymazání výběru enabled.
        /// </summary>
        public bool ResetSelectionButtonEnabled
        {
            get
            {
                return treeBrowserUC.ResetSelectionButtonEnabled;
            }
            set
            {
                treeBrowserUC.ResetSelectionButtonEnabled = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: true.
        /// Zda je button pro vymazání výběru viditelný.
        /// </summary>
        public bool ResetSelectionButtonVisible
        {
            get
            {
                return treeBrowserUC.ResetSelectionButtonVisible;
            }
            set
            {
                treeBrowserUC.ResetSelectionButtonVisible = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: true.
        /// Zda je button pro hledání enabled.
        /// </summary>
        public bool SearchButtonEnabled
        {
            get
            {
                return treeBrowserUC.SearchButtonEnabled;
            }
            set
            {
                treeBrowserUC.SearchButtonEnabled = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: true.
        /// Zda je button pro hledání viditelný.
        /// </summary>
        public bool SearchButtonVisible
        {
            get
            {
                return treeBrowserUC.SearchButtonVisible;
            }
            set
            {
                treeBrowserUC.SearchButtonVisible = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: true.
        /// Zda je button pro opětovné měnění dat enabled.
        /// </summary>
        public bool ReloadButtonEnabled
        {
            get
            {
                return treeBrowserUC.ReloadButtonEnabled;
            }
            set
            {
                treeBrowserUC.ReloadButtonEnabled = value;
            }
        }

        /// <summary>
        /// Defaultní hodnota: true.
        /// Zda je button pro opětovné měnění dat viditelný.
        /// </summary>
        public bool ReloadButtonVisible
        {
            get
            {
                return treeBrowserUC.ReloadButtonVisible;
            }
            set
            {
                treeBrowserUC.ReloadButtonVisible = value;
            }
        }

        /// <summary>
        /// Re-raised like SelectedObjectChanged, with this window as sender.
        /// </summary>
        public event EventHandler ReloadButtonClicked;

        private void stavebniObjektPicker_ReloadButtonClicked(object sender, EventArgs e) =>
            ReloadButtonClicked?.Invoke(this, e);
    }
}
