/*
 * Lets the user pick a PNG or JPG signature image for a certificate being added. On confirmation
 * the image is exposed in Image and the hosting window closes with OK.
 */
using System;
using System.Windows.Forms;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using Selnotor.Images.API.Models;
using WinForms.ImageHelpers;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Certifikaty
{
    /// <summary>
    /// Výběr obrázku pro vizuální podobu podpisu nově vkládaného certifikátu; Image je vybraný obrázek po potvrzení, jinak null.
    /// </summary>
    public partial class CertifikatInicialniVyberObrazkuPodpisuUC : XtraUserControlWithDesignModeFlag
    {
        private TypCertifikatu typCertifikatu;

        public CertifikatInicialniVyberObrazkuPodpisuUC()
        {
            InitializeComponent();
        }

        public TypCertifikatu TypCertifikatu
        {
            get => typCertifikatu;
            set
            {
                typCertifikatu = value;
                // The label only says whether the type requires an image; confirming always
                // requires one.
                infoLabel.Text = $"{value.Nazev}: obrázek podpisu je {(value.PovinnyObrazekPodpisu ? "povinný" : "nepovinný")}. Vyberte obrázek (PNG nebo JPG) a potvrďte.";
            }
        }

        public byte[] Image { get; private set; }

        private void selectImageButton_Click(object sender, EventArgs e)
        {
            var file = DIContainer.Get<ImagePicker>().SelectImage("Vyberte obrázek podpisu", "Obrázky|*.png;*.jpg;*.jpeg", [ImageFormatEnum.Png, ImageFormatEnum.Jpg]);
            // A cancelled pick returns null and leaves the picture already shown unchanged.
            if (file != null) pictureEdit.EditValue = file.Data;
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            if (pictureEdit.EditValue is not byte[] image)
            {
                ShowInfo("Vyberte obrázek podpisu.");
                return;
            }
            Image = image;
            // Image is set before closing, so the caller can read it once the dialog returns OK;
            // outside a BasicContainerWindow nothing closes.
            if (ParentForm is BasicContainerWindow window)
            {
                window.DialogResult = DialogResult.OK;
                window.Close();
            }
        }
    }
}
