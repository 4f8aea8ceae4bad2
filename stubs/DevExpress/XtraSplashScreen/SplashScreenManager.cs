// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    // A non-modal wait window over the parent form; closing it twice is harmless.
    public class SplashScreenManager
    {
        static Form form;
        static ProgressPanel panel;

        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        /// <summary>
        /// Shows on the calling thread and ignores the fade flags; DevExpress runs the wait form in
        /// its own thread and can fade it.
        /// </summary>
        public static void ShowDefaultWaitForm(Form parentForm, bool useFadeIn, bool useFadeOut, string caption, string description)
        {
            CloseForm(false);
            panel = new ProgressPanel { Caption = caption, Description = description, Dock = DockStyle.Fill };
            form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, ShowInTaskbar = false, Size = new Size(300, 90),
                StartPosition = parentForm != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen
            };
            form.Controls.Add(panel);
            if (parentForm != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(parentForm.Left + (parentForm.Width - form.Width) / 2, parentForm.Top + (parentForm.Height - form.Height) / 2);
                form.Show(parentForm);
            }
            else form.Show();
            form.Refresh();
        }

        /// <summary>
        /// The argument is ignored; nothing throws.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed = false)
        {
            form?.Close();
            form?.Dispose();
            form = null;
            panel = null;
        }

        public static void CloseDefaultWaitForm() => CloseForm(false);

        public void SetWaitFormDescription(string description)
        {
            if (panel != null) panel.Description = description;
        }
    }
}
