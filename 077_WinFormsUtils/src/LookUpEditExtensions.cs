using System.Collections;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace WinForms.Utils;

/// <summary>
/// Items of lookup editors (LookUpEdit and lookups in bar edit items) are the list set as DataSource;
/// an empty item is a null entry at the start.
/// </summary>
public static class LookUpEditExtensions
{
    public static void SetLookUpEditItems(this LookUpEdit edit, IList items, bool prependEmptyItem = false, bool modifyPopupWindowWidth = false)
    {
        SetItems(edit.Properties, items, prependEmptyItem, modifyPopupWindowWidth);
    }

    /// <summary>
    /// resetEditValue clears the selection, which may belong to the previous list.
    /// </summary>
    public static void SetLookUpEditItems(this BarEditItem item, IList items, bool prependEmptyItem = false, bool modifyPopupWindowWidth = false, bool resetEditValue = false)
    {
        SetItems((RepositoryItemLookUpEditBase)item.Edit, items, prependEmptyItem, modifyPopupWindowWidth);
        if (resetEditValue) item.EditValue = null;
    }

    public static void SetSearchLookUpEditItems(this BarEditItem item, IList items, bool prependEmptyItem, bool modifyPopupWindowWidth)
    {
        SetItems((RepositoryItemSearchLookUpEdit)item.Edit, items, prependEmptyItem, modifyPopupWindowWidth);
    }

    public static List<T> GetLookUpEditItems<T>(this LookUpEdit edit) =>
        (edit.Properties.DataSource as IEnumerable)?.OfType<T>().ToList() ?? new List<T>();

    public static T GetSelectedItem<T>(this LookUpEdit edit) where T : class =>
        edit.EditValue == null ? null : edit.GetLookUpEditItems<T>().FirstOrDefault(item => Equals(ValueOf(edit, item), edit.EditValue));

    /// <summary>
    /// For a lookup with several values (EditValue is the list of the values of the checked items).
    /// </summary>
    public static List<T> GetSelectedItems<T>(this LookUpEdit edit)
    {
        var values = (edit.EditValue as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
        return edit.GetLookUpEditItems<T>().Where(item => values.Contains(ValueOf(edit, item))).ToList();
    }

    public static void SetSelectedItems<T>(this LookUpEdit edit, List<T> items)
    {
        edit.EditValue = items?.Select(item => ValueOf(edit, item)).ToList() ?? new List<object>();
    }

    /// <summary>
    /// Shows the text for the selected item as the editor's tooltip.
    /// </summary>
    public static void AddPopUpToolTip<T>(this LookUpEdit edit, Func<T, string> getText) where T : class
    {
        edit.EditValueChanged += (s, e) =>
        {
            var selected = edit.GetSelectedItem<T>();
            edit.ToolTip = selected == null ? null : getText(selected);
        };
    }

    public static void EnableRepositoryItemSearchLookUpEditDropDownRowsHeight(this RepositoryItemSearchLookUpEdit item)
    {
        if (item.PopupView != null) item.PopupView.OptionsView.RowAutoHeight = true;
    }

    private static object ValueOf(LookUpEdit edit, object item) =>
        string.IsNullOrEmpty(edit.Properties.ValueMember) || item == null
            ? item
            : TypeDescriptor.GetProperties(item)[edit.Properties.ValueMember]?.GetValue(item);

    private static void SetItems(RepositoryItemLookUpEditBase properties, IList items, bool prependEmptyItem, bool modifyPopupWindowWidth)
    {
        if (items != null && prependEmptyItem)
        {
            var withEmptyItem = (IList)Activator.CreateInstance(items.GetType());
            withEmptyItem.Add(null);
            foreach (var item in items) withEmptyItem.Add(item);
            items = withEmptyItem;
        }
        properties.DataSource = items;
        if (modifyPopupWindowWidth)
        {
            properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            properties.BestFitMode = BestFitMode.BestFitResizePopup;
        }
    }
}
