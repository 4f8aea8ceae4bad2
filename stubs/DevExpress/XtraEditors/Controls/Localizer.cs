// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraEditors.Controls
{
    // Texts of the editors; a project subclass overrides GetLocalizedString.
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string Language => "English";
        public virtual string GetLocalizedString(StringId id) => id.ToString();
    }

    public enum StringId { OK, Cancel, XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText }
}
