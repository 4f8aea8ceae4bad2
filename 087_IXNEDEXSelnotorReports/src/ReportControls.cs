using DevExpress.XtraReports.UI;

namespace IXNEDEX.Selnotor.Reports;

/// <summary>
/// Controls shared by the reports: a heading and a table whose cells are texts or "[Field]" bindings.
/// </summary>
internal static class ReportControls
{
    public static XRLabel Label(string text) => new XRLabel { Text = text };

    public static XRTable Table(params string[][] rows)
    {
        var table = new XRTable();
        foreach (var cells in rows)
        {
            var row = new XRTableRow();
            foreach (var text in cells)
            {
                var cell = new XRTableCell();
                if (text.StartsWith("[")) cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", text));
                else cell.Text = text;
                row.Cells.Add(cell);
            }
            table.Rows.Add(row);
        }
        return table;
    }
}
