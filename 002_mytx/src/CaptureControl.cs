using System.Windows.Forms;
using System.Drawing;


namespace mytx
{
    public class CaptureControl
    {
        public CaptureControl() { }

        private Bitmap capturedPic;

        /// <summary>
        /// Returns true whenever the capture window confirms, even if no bitmap is on the
        /// clipboard; CapturedPic then keeps its earlier value or stays null.
        /// </summary>
        public bool Capture()
        {
            CaptureWindow captureWindow = new CaptureWindow();
            if (captureWindow.ShowDialog() == DialogResult.OK)
            {
                IDataObject obj = Clipboard.GetDataObject();
                if (obj.GetDataPresent(DataFormats.Bitmap))
                {
                   this.capturedPic= (Bitmap)obj.GetData(DataFormats.Bitmap);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public Bitmap CapturedPic
        {
            get
            {
                return capturedPic;
            }
        }
    } 
}
