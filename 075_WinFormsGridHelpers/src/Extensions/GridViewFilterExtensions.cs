using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace WinForms.GridHelpers.Extensions
{
    public static class GridViewFilterExtensions
    {
        // Picture edit columns would otherwise show a picture editor in the auto filter row.
        // The "CustomRowCellEdit" event is subscribed and overridden to prevent filter row from contain the picture edit cell editor.
        public static void RemovePictureEditColumnFilters(this GridView gridView)
        {
            // Each call adds another subscription, and repeated calls run the same handler more
            // than once.
            gridView.CustomRowCellEdit += GridView_CustomRowCellEdit;
        }

        /// <summary>
        /// One plain RepositoryItem is shared by the filter cells of every view.
        /// </summary>
        static RepositoryItem newRepositoryItem = new RepositoryItem();

        private static void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridView view = sender as GridView;
            // Only the auto filter row is affected. Data cells keep the picture editor.
            if (view.IsFilterRow(e.RowHandle) && e.Column.RealColumnEdit is RepositoryItemPictureEdit)
            {
                e.RepositoryItem = newRepositoryItem;
            }
        }
    }
}
