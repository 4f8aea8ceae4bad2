/*
 * Small Windows Forms helpers, all static. They cover running an action once after a delay on the
 * UI thread, centring one control over another, attaching balloon tooltips, closing a form with an
 * OK result, and copying a font at a new size. SetPadding builds a Win32 RECT from a TextBox's
 * client area and sends it through the SendMessage import as EM_SETRECT.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IXNEDEX.Podepisovac.GUI
{
    public class WinFormsUtils
    {
        
        /// <summary>
        /// Win32 edit-control message that sets the rectangle inside which the text box lays out
        /// its text.
        /// </summary>
        const int EM_SETRECT = 0xB3;

        /// <summary>
        /// Executes a predefined method after a defined time interval.
        /// </summary>
        /// <param name="voidFunction">Submitted method</param>
        /// <param name="miliseconds">Amount of time in miliseconds</param>
        public static void ExecuteAfter(Action voidFunction, int miliseconds)
        {
            // Windows Forms timer ticking on the UI thread; Interval must be positive. Stopping
            // before the call makes the action run once, even if it shows a modal dialog or throws.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = miliseconds;
            t.Tick += new EventHandler((object sender, EventArgs eventArg) =>
            {
                t.Stop();
                voidFunction(); //executes the submitted method
            });
            t.Start();
        }

        public static void CenterToControl(Control master, Control slave)
        {
            // Both controls are assumed to share a parent, since master's Left/Top are added to
            // the offsets. Example: master Left 100, Width 400 and slave Width 200 give slave.Left
            // = (400 - 200) / 2 + 100 = 200.
            slave.Left = (master.Width - slave.Width) / 2 + master.Left;
            slave.Top = (master.Height - slave.Height) / 2 + master.Top;
        }

        public static void AddToolTip(
            Control control,
            string text,
            int visibleForMs = 5000,
            int showDelayMs = 1000)
        {
            // Each call creates a new ToolTip for the control. ReshowDelay 0 shows it again at
            // once when the pointer moves between tooltip controls.
            var toolTip1 = new ToolTip
            {
                UseFading = true,
                UseAnimation = true,
                IsBalloon = true,
                ShowAlways = true,
                AutoPopDelay = visibleForMs,
                InitialDelay = showDelayMs,
                ReshowDelay = 0,
            };

            toolTip1.SetToolTip(control, text);
        }

        [DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        static extern int SendMessageRefRect(IntPtr hWnd, uint msg, int wParam, ref RECT rect);

        public static void ExitFormWithSuccess(Form form)
        {
            // A caller of ShowDialog receives OK as the result.
            form.DialogResult = DialogResult.OK;
            form.Close();
        }

        public static Font GetResizedFont(Font f, float newSize)
        {
            // Only the family name and size are passed, so the copy gets the default regular
            // style.
            return new Font(f.Name, newSize);
        }

        public static void SetPadding(TextBox textBox, Padding padding)
        {
            // Example: a client area of 200x30 with padding 5 on every side gives Rectangle(5, 5,
            // 190, 20).
            var r =
                new Rectangle(padding.Left,
                              padding.Top,
                              textBox.ClientSize.Width - padding.Left - padding.Right,
                              textBox.ClientSize.Height - padding.Top - padding.Bottom);
            var m = new RECT(r);
            // Reading Handle creates the native window if it does not exist yet.
            SendMessageRefRect(textBox.Handle, EM_SETRECT, 0, ref m);
        }

        // https://msdn.microsoft.com/library/dd162487.aspx
        private struct RECT
        {
            /// <summary>
            /// Field order must stay Left, Top, Right, Bottom to match the native RECT layout
            /// passed by ref.
            /// </summary>
            public readonly int Left;
            public readonly int Top;
            public readonly int Right;
            public readonly int Bottom;

            private RECT(int left, int top, int right, int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }

            /// <summary>
            /// Right and Bottom are edges, not sizes: Rectangle(5, 5, 190, 20) becomes RECT 5, 5,
            /// 195, 25.
            /// </summary>
            public RECT(Rectangle r) : this(r.Left, r.Top, r.Right, r.Bottom)
            { }
        }
    }
}
