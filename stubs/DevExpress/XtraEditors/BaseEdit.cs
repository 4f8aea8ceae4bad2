// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // An editor: a Control hosting one WinForms control; EditValue events fire on every change, also from code.
    public class BaseEdit : Control
    {
        object editValue;
        protected bool Updating;
        protected Control Inner { get; private set; }

        public BaseEdit()
        {
            Properties = CreateProperties();
            Properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        public RepositoryItem Properties { get; }
        /// <summary>
        /// ToolTip and ToolTipController are stored but never shown in this stub, unlike
        /// DevExpress, which shows the hint when the mouse rests on the editor.
        /// </summary>
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue { get => editValue; set => SetEditValue(value); }

        protected bool SetEditValue(object value, bool fromUser = false)
        {
            if (Equals(editValue, value)) return true;
            var e = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, e);
            if (!e.Cancel) editValue = e.NewValue;
            if (e.Cancel || !fromUser) RefreshDisplay();
            if (e.Cancel) return false;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        protected void RefreshDisplay()
        {
            Updating = true;
            try { UpdateDisplay(); } finally { Updating = false; }
        }

        protected virtual void UpdateDisplay() { }
        protected virtual void OnPropertiesChanged() { }

        protected void Host(Control c)
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            c.KeyDown += (s, e) => { OnKeyDown(e); Properties.RaiseKeyDown(this, e); };
            Controls.Add(c);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
    }
}
