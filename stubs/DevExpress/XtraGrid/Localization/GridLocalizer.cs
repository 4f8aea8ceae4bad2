// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// Only three of the library's grid string IDs exist in this stub.
    /// </summary>
    public enum GridStringId { FindControlApplyFindButtonText, GroupPanelText, FindControlTextBoxNullText }

    public class GridLocalizer
    {
        static GridLocalizer active;
        public static GridLocalizer Active { get => active ??= new GridLocalizer(); set => active = value; }
        public virtual string Language => "English";

        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.FindControlApplyFindButtonText: return "Find";
                case GridStringId.GroupPanelText: return "Drag a column header here to group by that column";
                default: return "Enter text to search...";
            }
        }
    }
}
