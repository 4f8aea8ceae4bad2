/*
 * Hosts a single control, docked to fill, in a DevExpress form and offers static helpers to show
 * it either modeless or modal. CreateWindow builds every window by setting the maximized state,
 * the title, the size (passed in or computed from the content) and then the content. Show,
 * ShowDialog and the two image helpers all go through it, and the image helpers first wrap the
 * bytes in an ImageDisplayerUC.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WinForms.Utils
{
    public partial class BasicContainerWindow : XtraFormWithInheritedIcon
    {
        public BasicContainerWindow() {
            InitializeComponent();
        }
        public string TitleText { 
            get { return Text; }
            set { Text = value; }
        }
        /// <summary>
        /// Treats the form as holding one control: the getter returns the first child, or null when
        /// there is none, and the setter replaces the child at index 0. The value must not be null,
        /// because its Dock is set before it is added.
        /// </summary>
        public Control Content {
            get { return Controls.Cast<Control>().FirstOrDefault(); }
            set {
                if(Controls.Count > 0)
                    Controls.RemoveAt(0);
                value.Dock = DockStyle.Fill;
                Controls.Add(value);
            }
        }
        /// <summary>
        /// Returns as soon as the window is shown, without waiting for it to close, so the caller
        /// can keep working with the returned window.
        /// </summary>
        public static BasicContainerWindow Show(Control content, string titleText, bool fullscreen = true, Size? size = default, bool centerToParent = false) {
            var window = CreateWindow(content, titleText, fullscreen, size);
            // Centred over the window the user works in, which becomes its owner.
            if(centerToParent)
                window.StartPosition = FormStartPosition.CenterParent;
            window.Show(centerToParent ? Form.ActiveForm : null);
            return window;
        }
        public static BasicContainerWindow CreateWindow(Control content, string titleText, bool fullscreen = true, Size? size = default) {
            var window = new BasicContainerWindow();
            if(fullscreen)
                window.WindowState = FormWindowState.Maximized;
            window.TitleText = titleText;
            // With no size given, WindowSizeUtils computes one from the content; with fullscreen
            // the window still opens maximized.
            window.Size = size ?? WindowSizeUtils.GetXtraFormSize(content);
            window.Content = content;
            return window;
        }
        /// <summary>
        /// Blocks until the window closes and returns its dialog result. With confirmCancel, closing
        /// it other than with OK asks the user first.
        /// </summary>
        public static DialogResult ShowDialog(Control content, string titleText, bool fullscreen = true, Size? size = default, bool confirmCancel = false) {
            var window = CreateWindow(content, titleText, fullscreen, size);
            // The && short-circuits, so a window closing with OK never shows the question; any
            // other result cancels the close unless the user answers Yes.
            if(confirmCancel)
                window.FormClosing += (s, e) => e.Cancel = window.DialogResult != DialogResult.OK
                    && XtraMessageBox.Show("Opravdu zavřít bez uložení?", "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
            return window.ShowDialog();
        }
        public static void ShowImage(byte[] image, string titleText, bool fullscreen = true,
            Size? size = default, bool allowZoom = true, bool useMouseWheelOnlyForZoom = true) {
            // centerToParent stays false here, so the image window opens without an owner.
            Show(new ImageDisplayerUC() { Image = image, AllowZoom = allowZoom, UseMouseWheelOnlyForZoom = useMouseWheelOnlyForZoom }, titleText, fullscreen, size);
        }
        public static void ShowImageDialog(byte[] image, string titleText, bool fullscreen = true, 
            Size? size = default, bool allowZoom = true, bool useMouseWheelOnlyForZoom = true) {
            ShowDialog(new ImageDisplayerUC() { Image = image, AllowZoom = allowZoom, UseMouseWheelOnlyForZoom = useMouseWheelOnlyForZoom }, titleText, fullscreen, size);
        }
    }
}
