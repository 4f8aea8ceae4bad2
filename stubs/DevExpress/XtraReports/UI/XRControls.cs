// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component, ISupportInitialize
    {
        public XRControl() { Controls = new XRCollection<XRControl>(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
        public XRControl Parent { get; internal set; }
        public XRCollection<XRControl> Controls { get; }
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public event CancelEventHandler BeforePrint;

        public XtraReportBase Report
        {
            get { var p = Parent; while (p != null && !(p is XtraReportBase)) p = p.Parent; return (XtraReportBase)p; }
        }

        internal virtual IEnumerable<XRControl> Children => Controls;

        // Fires BeforePrint and applies the bindings; false when the control is not printed.
        internal bool Prepare()
        {
            var row = Report?.GetCurrentRow();
            // Only Text bindings are applied here, while DevExpress applies bindings to any named
            // property, such as Visible.
            foreach (var b in ExpressionBindings.Where(b => b.PropertyName == "Text"))
                Text = Convert.ToString(b.Evaluate(row));
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel && Visible;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        readonly XRControl owner;
        internal XRCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    // Binds a property to "[Field]" or "[Field.SubField]" of the current row; other text is taken literally.
    public class ExpressionBinding
    {
        /// <summary>
        /// eventName is ignored in this stub, whereas DevExpress evaluates the binding on the named
        /// event, such as BeforePrint.
        /// </summary>
        public ExpressionBinding(string eventName, string propertyName, string expression) { PropertyName = propertyName; Expression = expression; }
        public string PropertyName { get; }
        public string Expression { get; }

        internal object Evaluate(object row)
        {
            // Any other expression comes back as literal text, whereas DevExpress parses its full
            // expression language with operators and functions.
            if (!(Expression.StartsWith("[") && Expression.EndsWith("]"))) return Expression.Trim('\'');
            foreach (var part in Expression.Trim('[', ']').Split(new[] { '.', '[', ']' }, StringSplitOptions.RemoveEmptyEntries))
                row = row?.GetType().GetProperty(part)?.GetValue(row);
            return row;
        }
    }

    public class XRLabel : XRControl { }

    public class XRPanel : XRControl { }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRCollection<XRTableRow>(this); }
        public XRCollection<XRTableRow> Rows { get; }
        internal override IEnumerable<XRControl> Children => Rows;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRCollection<XRTableCell>(this); }
        public XRCollection<XRTableCell> Cells { get; }
        internal override IEnumerable<XRControl> Children => Cells;
    }

    public class XRTableCell : XRControl
    {
        public string NavigateUrl { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
    }
}
