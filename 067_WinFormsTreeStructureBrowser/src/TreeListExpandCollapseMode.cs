namespace WinForms.TreeStructureBrowser
{
    /// <summary>
    /// What is expanded or collapsed with a node: nothing, the node alone, or its whole subtree.
    /// </summary>
    public enum TreeListExpandCollapseMode
    {
        None,
        SINGLE_NODE,
        SUBTREE
    }
}
