// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool usePasswordChar;
        public bool UseSystemPasswordChar { get => usePasswordChar; set => Set(ref usePasswordChar, value); }
        public string NullValuePrompt { get; set; }
        public string NullText { get; set; }
        public Padding Padding { get; set; }
        public Padding TextPadding { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public AdvancedModeOptions AdvancedModeOptions { get; } = new AdvancedModeOptions();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool UseMaskAsDisplayFormat { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class AdvancedModeOptions
    {
        public string Label { get; set; }
    }

    /// <summary>
    /// Only a name/value store here, so nothing restricts typing, unlike DevExpress, where mask
    /// settings enforce an input mask; SpinEdit reads just the "mask" entry as a .NET format string
    /// for display.
    /// </summary>
    public class MaskSettings
    {
        public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();
        public void Set(string name, string value) => Values[name] = value;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemComboBox : RepositoryItemTextEdit { }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit { }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
    }
}
