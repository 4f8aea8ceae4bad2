namespace WinForms.SplashScreen;

public static class FormDragExtensions
{
    /// <summary>
    /// Lets the user move a borderless form by dragging it (or any of its current child controls) with the left button.
    /// </summary>
    public static void EnableDragFormOnMouseDown(this Form form)
    {
        Size offset = Size.Empty;

        void Attach(Control control)
        {
            control.MouseDown += (s, e) => offset = new Size(Control.MousePosition) - new Size(form.Location);
            control.MouseMove += (s, e) =>
            {
                if (e.Button == MouseButtons.Left) form.Location = Control.MousePosition - offset;
            };
            foreach (Control child in control.Controls) Attach(child);
        }

        Attach(form);
    }
}
