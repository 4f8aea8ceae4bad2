// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraEditors
{
    public enum FormShowMode { Default, AfterInitialization }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, RightCenter, TopCenter, BottomCenter }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum PopupWidthMode { Default, UseEditorWidth, ContentWidth }
}
