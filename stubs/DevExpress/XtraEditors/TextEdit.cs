// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();

        public TextEdit()
        {
            Host(Box);
            Box.TextChanged += (s, e) => { if (!Updating) OnBoxTextChanged(); OnTextChanged(e); };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text { get => Box.Text; set => Box.Text = value; }

        protected virtual void OnBoxTextChanged() => SetEditValue(Box.Text, true);
        protected override void UpdateDisplay() => Box.Text = EditValue?.ToString() ?? "";

        /// <summary>
        /// Only ReadOnly and the password flag reach the box; NullValuePrompt and masks, which
        /// DevExpress shows, are ignored.
        /// </summary>
        protected override void OnPropertiesChanged()
        {
            Box.ReadOnly = Properties.ReadOnly;
            Box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }
    }
}
