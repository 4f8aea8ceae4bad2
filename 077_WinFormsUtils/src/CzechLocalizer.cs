using DevExpress.XtraEditors.Controls;

namespace WinForms.Utils;

/// <summary>
/// Czech texts of the editor buttons; every other string falls through to the base localizer.
/// </summary>
public class CzechLocalizer : Localizer
{
    public override string Language => "Czech";

    public override string GetLocalizedString(StringId id)
    {
        switch (id)
        {
            case StringId.OK:
            case StringId.XtraMessageBoxOkButtonText:
                return "OK";
            case StringId.Cancel:
            case StringId.XtraMessageBoxCancelButtonText:
                return "Zrušit";
            case StringId.XtraMessageBoxYesButtonText:
                return "Ano";
            case StringId.XtraMessageBoxNoButtonText:
                return "Ne";
            default:
                return base.GetLocalizedString(id);
        }
    }
}
