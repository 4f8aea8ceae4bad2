// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using DevExpress.DataAccess.ObjectBinding;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        // Print order inside a report: margins, header, per-row details, footers.
        internal virtual int Rank => 1;
    }

    public class TopMarginBand : Band { internal override int Rank => 0; }
    public class ReportHeaderBand : Band { }
    public class DetailBand : Band { internal override int Rank => 2; }
    public class GroupFooterBand : Band { internal override int Rank => 4; }
    public class ReportFooterBand : Band { internal override int Rank => 5; }
    public class BottomMarginBand : Band { internal override int Rank => 6; }

    // A band with its own bands and data rows (the report itself or a nested detail report).
    public abstract class XtraReportBase : Band
    {
        object currentRow;

        protected XtraReportBase() { Bands = new XRCollection<Band>(this); }
        public XRCollection<Band> Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object GetCurrentRow() => currentRow;

        IEnumerable Rows(object parentRow)
        {
            var source = DataSource is ObjectDataSource o ? o.DataSource : DataSource;
            if (source is IEnumerable list && !(source is string)) return list;
            if (this is XtraReport || string.IsNullOrEmpty(DataMember)) return new[] { parentRow };
            var value = parentRow?.GetType().GetProperty(DataMember.Split('.').Last())?.GetValue(parentRow);
            return value == null ? new object[0] : value as IEnumerable ?? new[] { value };
        }

        internal void Print(Action<XRControl> print, object parentRow)
        {
            var rows = Rows(parentRow).Cast<object>().ToList();
            // With no rows nothing prints, not even header or footer bands, whereas DevExpress
            // still prints those for an empty data source.
            if (rows.Count == 0) return;
            currentRow = rows[0];
            var bands = Bands.OrderBy(b => b.Rank).ToList();
            // Margin bands print once at the start and once at the end here, unlike DevExpress,
            // which repeats them on every page.
            foreach (var b in bands.Where(b => b.Rank < 2)) print(b);
            foreach (var row in rows)
            {
                currentRow = row;
                foreach (var b in bands.Where(b => b.Rank == 2 || b.Rank == 3))
                    if (b is XtraReportBase nested) nested.Print(print, row); else print(b);
            }
            foreach (var b in bands.Where(b => b.Rank > 3)) print(b);
        }
    }

    public class DetailReportBand : XtraReportBase { internal override int Rank => 3; }
}
