/*
 * Wraps PDF bytes in a viewer control, hosts it in a new titled container window, and returns that
 * window to the caller.
 */
using System.Security.Cryptography.X509Certificates;
using WinForms.Utils;

namespace WinForms.PdfUtils
{
    public static class ByteArrayExtensions
    {
        public static BasicContainerWindow CreatePdfViewerWindow(this byte[] bytes, string windowTitle)
        {
            var win = new BasicContainerWindow() { TitleText = windowTitle };
            var ucViewer = new PdfViewerUC();
            win.Content = ucViewer;
            // The bytes go to the viewer's Pdf property unchecked, so null or empty input is
            // passed on as is.
            ucViewer.Pdf = bytes;
            return win;
        }
    }
}
