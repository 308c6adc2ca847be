using System;
using System.Drawing;
using System.Windows.Forms;

using DataModel;
using mytx;

namespace Tool
{
    public partial class tswindow : Form
    {
        /// <summary>
        /// The reminder whose subject tsxx shows.
        /// </summary>
        public TxData curdsptx;

        public tswindow()
        {
            InitializeComponent();
            CommonMethod.setBG(this);
        }

        /// <summary>
        /// Shows the popup just below the bottom right of the working area; the timer slides it up
        /// into view.
        /// </summary>
        public void ScrollShow()
        {
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            SetDesktopLocation(wa.Right - this.Width, wa.Bottom);
            this.Show();
            scrolltimer.Enabled = true;
        }

        private void scrolltimer_Tick(object sender, EventArgs e)
        {
            int top = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
            this.Top = Math.Max(this.Top - 5, top);
            if (this.Top == top)
            {
                scrolltimer.Enabled = false;
            }
        }

        private void viewlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addtxentity frm = new addtxentity(1);
            frm.dspTXentity(curdsptx);
            frm.Show();
        }

        /// <summary>
        /// Stops the reminder for today: it leaves the today panel and later ticks until the next
        /// start clears the flag. saveTX reloads all data after every save, so the flag is set on
        /// the reminder with the same id in the data now loaded.
        /// </summary>
        private void stoplink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TxData tx = TxManager.alltxdata.txjh.Find(t => t.id == curdsptx.id);
            tx.drtztag = true;
            TxManager.saveTX(tx, this);
            this.Close();
        }

        private void closelink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }
    }
}
