/*
 * Shows a picture given as bytes in a DevExpress PictureEdit that fills the control, and exposes
 * its zoom settings as plain booleans. Each property reads and writes pictureEdit directly, so the
 * control keeps no state of its own.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace WinForms.Utils
{
    public partial class ImageDisplayerUC : DevExpress.XtraEditors.XtraUserControl
    {
        public ImageDisplayerUC() {
            InitializeComponent();
        }
        public byte[] Image {
            // Returns null when the edit value is not a byte array.
            get { return ((DevExpress.XtraEditors.BaseEdit)pictureEdit).EditValue as byte[]; }
            set {
                ((DevExpress.XtraEditors.BaseEdit)pictureEdit).EditValue = value;
                // Runs after EditValue is assigned, so it receives the image decoded from the new
                // bytes.
                BitmapExtensions.AdjustJpgRotation(pictureEdit.Image);
            }
        }
        public bool AllowZoom {
            // Only True counts as enabled; Default reads as false.
            get { return pictureEdit.Properties.AllowZoom == DevExpress.Utils.DefaultBoolean.True; }
            set {
                if(value)
                    pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
                else
                    pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            }
        }
        public bool UseMouseWheelOnlyForZoom {
            get { return pictureEdit.Properties.ZoomingOperationMode == DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel; }
            set {
                // False selects the Default zooming mode, so the getter reports true only for
                // MouseWheel.
                if(value)
                    pictureEdit.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
                else
                    pictureEdit.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.Default;
            }
        }
    }
}
