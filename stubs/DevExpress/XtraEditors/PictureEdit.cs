// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // EditValue is a byte[] or an Image; Image shows it.
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox();

        public PictureEdit() { Host(box); }

        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image => box.Image;

        protected override void UpdateDisplay()
        {
            box.Image = EditValue switch
            {
                Image img => img,
                byte[] data when data.Length > 0 => Image.FromStream(new MemoryStream(data)),
                _ => null
            };
        }

        protected override void OnPropertiesChanged() =>
            box.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
    }
}
