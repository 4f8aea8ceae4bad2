// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        /// <summary>
        /// Only the field name, caption, width and visibility are kept in this stub; the format,
        /// alignment, sort order and sort permission are ignored, while DevExpress stores them on
        /// the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        { FieldName = fieldName; Caption = caption; Width = width; Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : List<RadioGroupItem> { }

    public class CheckedListBoxItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public object Tag { get; set; }
        public override string ToString() => Description ?? Value?.ToString();
    }
}
