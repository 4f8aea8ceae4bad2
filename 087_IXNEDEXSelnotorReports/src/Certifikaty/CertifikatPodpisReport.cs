/*
 * A DevExpress report built in code for one certificate row. Its detail band holds a title, a
 * table of label and [Field] pairs bound by name to CertifikatPodpisReportModel, and the signature
 * image. The field names in brackets must match the model's properties.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using IXNEDEX.Selnotor.Reports.API.Models.Certifikaty;
using static IXNEDEX.Selnotor.Reports.ReportControls;

namespace IXNEDEX.Selnotor.Reports.Certifikaty;

/// <summary>
/// Stránka o certifikátu (CertifikatPodpisReportModel), která se podepisuje tímto certifikátem.
/// </summary>
public class CertifikatPodpisReport : XtraReport
{
    public CertifikatPodpisReport()
    {
        var obrazekPodpisu = new XRPictureBox();
        // The picture is set for each row just before printing, because the image is stored as
        // bytes on the current row. A row without bytes, or a row that is not a
        // CertifikatPodpisReportModel, prints no image.
        obrazekPodpisu.BeforePrint += (sender, e) =>
        {
            var obrazek = (GetCurrentRow() as CertifikatPodpisReportModel)?.ObrazekPodpisu;
            obrazekPodpisu.ImageSource = obrazek == null ? null : new ImageSource("img", Convert.ToBase64String(obrazek));
        };
        var detail = new DetailBand();
        detail.Controls.AddRange(new XRControl[]
        {
            Label("Informace o certifikátu"),
            Table(new[] { "Typ certifikátu:", "[TypCertifikatu]" },
                new[] { "Vystaveno pro:", "[VystavenoPro]" },
                new[] { "Vystavitel:", "[Vystavitel]" },
                new[] { "Platnost od:", "[ZacatekPlatnostiStr]" },
                new[] { "Platnost do:", "[KonecPlatnostiStr]" },
                new[] { "Otisk (SHA-1):", "[Sha1Hash]" },
                new[] { "Rozsah oprávnění:", "[RozsahOpravneni]" }),
            Label("Obrázek podpisu:"),
            obrazekPodpisu
        });
        Bands.Add(detail);
    }
}
