/*
 * Overrides the grid localizer to return Czech text for the find button, the group panel prompt
 * and the find box placeholder; every other string id falls through to the base localizer.
 */
using DevExpress.XtraGrid.Localization;

namespace WinForms.GridHelpers.Utils
{
    public class CzechGridLocalizer : GridLocalizer
    {
        public override string Language => "Czech";

        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.FindControlApplyFindButtonText:
                    return "Najít";
                case GridStringId.GroupPanelText:
                    return "Přetáhněte sem sloupce pro seskupení";
                case GridStringId.FindControlTextBoxNullText:
                    return "Zadejte text k vyhledání";
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
