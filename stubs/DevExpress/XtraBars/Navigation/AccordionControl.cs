// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }
    public enum HeaderElementAlignment { Default, Near, Far }

    // A vertical list of flat buttons, one per element.
    public class AccordionControl : FlowLayoutPanel, ISupportInitialize
    {
        public AccordionControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            Elements = new AccordionControlElementCollection { Added = e => Controls.Add(e.Button) };
            SizeChanged += (s, e) => { foreach (Control c in Controls) c.Width = ClientSize.Width - 6; };
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each element is added and laid out at
        /// once; DevExpress defers updates between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AccordionControlElement
    {
        internal readonly Button Button = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 32 };
        public AccordionControlElement() { Button.FlatAppearance.BorderSize = 0; Button.Click += (s, e) => Click?.Invoke(this, e); }
        public string Name { get; set; }
        public string Text { get => Button.Text; set => Button.Text = value; }
        /// <summary>
        /// Style is stored only in this stub: a Group element is the same flat button as an Item
        /// and cannot expand or collapse.
        /// </summary>
        public ElementStyle Style { get; set; }
        public List<HeaderElementInfo> HeaderTemplate { get; } = new List<HeaderElementInfo>();
        public event EventHandler Click;
    }

    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        internal Action<AccordionControlElement> Added;
        public new void AddRange(IEnumerable<AccordionControlElement> elements) { foreach (var e in elements) { Add(e); Added?.Invoke(e); } }
    }

    public class HeaderElementInfo
    {
        /// <summary>
        /// Both arguments are ignored in this stub; DevExpress stores the element type and
        /// alignment.
        /// </summary>
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment = HeaderElementAlignment.Default) { }
    }
}
