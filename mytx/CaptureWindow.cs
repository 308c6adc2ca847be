using System;
using System.Drawing;
using System.Windows.Forms;

namespace mytx
{
    /// <summary>
    /// A picture of the whole screen over the whole screen: the rectangle dragged with the mouse
    /// goes to the clipboard and ends the dialog with OK; Esc ends it with Cancel.
    /// </summary>
    public class CaptureWindow : Form
    {
        private Bitmap screenPic;
        private Point start;
        private Rectangle selection;
        public Bitmap CapturedPic;

        public CaptureWindow()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            screenPic = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(screenPic))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = bounds;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.BackgroundImage = screenPic;
            this.DoubleBuffered = true;
            this.Cursor = Cursors.Cross;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            start = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            OnMouseMove(e);
            if (selection.Width == 0 || selection.Height == 0) return;
            CapturedPic = screenPic.Clone(selection, screenPic.PixelFormat);
            Clipboard.SetImage(CapturedPic);
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Red, selection);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) this.DialogResult = DialogResult.Cancel;
        }
    }
}
