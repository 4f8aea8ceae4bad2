using DevExpress.XtraEditors;

namespace WinForms.Utils;

public static class TextEditExtensions
{
    /// <summary>
    /// Only digits can be typed; text set from code is not checked.
    /// </summary>
    public static void SetNumericInput(this TextEdit edit)
    {
        edit.EditValueChanging += (s, e) => e.Cancel = e.NewValue is string text && !text.All(char.IsDigit);
    }

    public static int? GetNullableInt(this TextEdit edit) => int.TryParse(edit.Text, out var value) ? value : null;

    public static void SetNullableInt(this TextEdit edit, int? value)
    {
        edit.EditValue = value?.ToString();
    }
}
