// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        Form host;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public static ToolTipController DefaultController => defaultController ??= new ToolTipController();

        public void ShowHint(string text, Point screenPos)
        {
            var form = Form.ActiveForm;
            // With no active form this stub shows no hint, whereas DevExpress shows its hints in a
            // window of their own.
            if (form == null) return;
            host = form;
            tip.Show(text, form, form.PointToClient(screenPos + new Size(12, 16)));
        }

        public void HideHint()
        {
            if (host != null && !host.IsDisposed) tip.Hide(host);
            host = null;
        }
    }
}
