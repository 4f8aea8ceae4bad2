// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Decimal (or null) value typed in a text box; Up/Down keys step by Increment, buttons raise ButtonPressed.
    public class SpinEdit : TextEdit
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Padding = Padding.Empty };

        public SpinEdit()
        {
            Controls.Add(buttons);
            Box.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) return;
                var v = EditValue == null ? 0m : Convert.ToDecimal(EditValue);
                SetEditValue(Clamp(v + (e.KeyCode == Keys.Up ? Properties.Increment : -Properties.Increment)));
                e.Handled = true;
            };
            Box.Leave += (s, e) => RefreshDisplay();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        decimal Clamp(decimal v) => Properties.MaxValue > Properties.MinValue ? Math.Min(Properties.MaxValue, Math.Max(Properties.MinValue, v)) : v;

        protected override void OnBoxTextChanged()
        {
            if (Box.Text.Trim() == "") SetEditValue(null, true);
            else if (decimal.TryParse(Box.Text, out var v)) SetEditValue(Properties.IsFloatValue ? v : Math.Round(v), true);
        }

        protected override void UpdateDisplay()
        {
            Properties.MaskSettings.Values.TryGetValue("mask", out var mask);
            Box.Text = EditValue == null ? "" : Convert.ToDecimal(EditValue).ToString(mask ?? (Properties.IsFloatValue ? "G" : "N0"));
        }

        /// <summary>
        /// Only Delete and Clear buttons are drawn, each as a "×" button; no up/down spin buttons
        /// appear, unlike DevExpress, which shows them by default.
        /// </summary>
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            buttons.Controls.Clear();
            foreach (var b in Properties.Buttons)
            {
                if (b.Kind != ButtonPredefines.Delete && b.Kind != ButtonPredefines.Clear) continue;
                var btn = new Button { Text = "×", Width = 24, Margin = Padding.Empty, Height = Box.Height };
                btn.Click += (s, e) => Properties.RaiseButtonPressed(this, b);
                buttons.Controls.Add(btn);
            }
        }
    }
}
