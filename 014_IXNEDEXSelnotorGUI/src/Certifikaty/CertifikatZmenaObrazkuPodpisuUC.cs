/*
 * Shows the stored signature image of a saved certificate and lets the user replace or delete it.
 * The control never saves anything itself. It raises UpdateRequested or DeleteRequested with the
 * certificate ID, and the handler reads the new picture from Image.
 */
using System;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.RestApi.Client;
using Selnotor.Core.EventArgz;
using Selnotor.Images.API.Models;
using WinForms.ImageHelpers;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Certifikaty
{
    /// <summary>
    /// Změna nebo odstranění obrázku podpisu uloženého certifikátu; ukládá a maže ten, kdo obslouží UpdateRequested a DeleteRequested.
    /// </summary>
    public partial class CertifikatZmenaObrazkuPodpisuUC : XtraUserControlWithDesignModeFlag
    {
        public CertifikatZmenaObrazkuPodpisuUC()
        {
            InitializeComponent();
        }

        public event EventHandler<IDEventArgs> UpdateRequested;
        public event EventHandler<IDEventArgs> DeleteRequested;

        public Certifikat Certifikat { get; set; }

        /// <summary>
        /// Zobrazený obrázek: nejprve uložený obrázek certifikátu, po výběru nový.
        /// </summary>
        public byte[] Image
        {
            get => pictureEdit.EditValue as byte[];
            set => pictureEdit.EditValue = value;
        }

        private async void CertifikatZmenaObrazkuPodpisuUC_Load(object sender, EventArgs e)
        {
            if (designMode) return;
            // Certifikat must be set before the control loads, because Load reads its type,
            // subject and ID.
            infoLabel.Text = $"{Certifikat.Typ.Nazev}, {Certifikat.Subject}";
            // A type with a mandatory image cannot lose it.
            deleteButton.Enabled = Certifikat.HasSignatureImage && !Certifikat.Typ.PovinnyObrazekPodpisu;
            // The stored image is fetched only when the certificate reports one; otherwise the
            // picture stays empty until the user picks a file.
            if (Certifikat.HasSignatureImage)
                Image = await DIContainer.Get<RestApiClient>().GetCertifikatObrazekPodpisuAsync(Certifikat.ID);
        }

        private void selectImageButton_Click(object sender, EventArgs e)
        {
            var file = DIContainer.Get<ImagePicker>().SelectImage("Vyberte obrázek podpisu", "Obrázky|*.png;*.jpg;*.jpeg", [ImageFormatEnum.Png, ImageFormatEnum.Jpg]);
            // Replacing the picture only changes what is shown; nothing reaches the server until
            // Save raises UpdateRequested.
            if (file != null) Image = file.Data;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Example: a certificate with no stored image and no file picked gives a null Image,
            // so the user is asked to choose one and no event fires.
            if (Image == null)
            {
                ShowInfo("Vyberte obrázek podpisu.");
                return;
            }
            UpdateRequested?.Invoke(this, new IDEventArgs(Certifikat.ID));
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (ShowYesNoQuestion("Opravdu odstranit obrázek podpisu?") == System.Windows.Forms.DialogResult.Yes)
                DeleteRequested?.Invoke(this, new IDEventArgs(Certifikat.ID));
        }
    }
}
