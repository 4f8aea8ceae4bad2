using WinForms.FileHelpers;

namespace WinForms.PdfUtils
{
    /// <summary>
    /// Shows a PDF by handing it to the system's PDF viewer (there is no PDF renderer in the program).
    /// </summary>
    public class PdfViewerUC : UserControl
    {
        public PdfViewerUC()
        {
            var openButton = new Button { Text = "Otevřít PDF v prohlížeči", Dock = DockStyle.Fill };
            openButton.Click += (s, e) => FileUtils.SaveToTempPathAndOpen(Guid.NewGuid() + ".pdf", Pdf);
            Controls.Add(openButton);
        }

        public byte[] Pdf { get; set; }
    }
}
