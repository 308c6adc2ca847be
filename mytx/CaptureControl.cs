using System.Windows.Forms;
using System.Drawing;


namespace mytx
{
    public class CaptureControl
    {
        public CaptureControl() { }

        private Bitmap capturedPic;

        /// <summary>
        /// Returns true only when the capture window confirms and a bitmap is on the clipboard;
        /// CapturedPic then holds it.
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
                   return true;
                }
            }
            return false;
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
