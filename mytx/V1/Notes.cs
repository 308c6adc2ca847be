/*
 * Borderless strip at the top right of the primary screen that lists today's pending reminders. It
 * sits collapsed at 20 pixels and grows to 189 a second after the pointer moves over it. It
 * shrinks back five seconds after the pointer leaves, driven by the two timers. The constructor
 * registers the form in TxManager.notefrm so that TxManager.initilize can refresh its list.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DataModel;

namespace mytx.V1
{
    public partial class Notes : Form
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwdn, int wMsg, int mParam, int lParam);  
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        public Notes()
        {
            InitializeComponent();
            TxManager.notefrm = this;
            CommonMethod.setBG(this);
        }

        private void closelink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
            console.m_ntfrm = null;
        }

        /// <summary>
        /// curxh stays 1, so every reminder whose yxbz is false is skipped. The rest are listed
        /// when drtztag is off and their dates fit today. They are numbered from 1, and each item's
        /// Name holds the reminder id for the double-click lookup.
        /// </summary>
        public void refreshBrtx()
        {
            this.brtxlst.Items.Clear();
            AllDayTX alltx = TxManager.alltxdata;
            DateTime qryks = DateTime.Today;   //暂时用系统当前时间
            DateTime qryjz = DateTime.Today;             
            int curxh = 1;
            int newxh = 1;
            foreach (TxData tx in alltx.txjh)
            {
                TxManager.setYXTXBZ(tx);
                if (curxh == 1 && !tx.yxbz)//curxh==1时表示第一条待办条，第一条的判断只是有效标志
                {
                    continue;
                }
                //以下添加一个查询的功能
                if (!tx.drtztag && CommonMethod.inqueryZone(qryks, qryjz, tx))
                {
                    ListViewItem item_tx = new ListViewItem("  " + newxh++, 0);
                    item_tx.SubItems.Add(CommonMethod.getSubject(tx.txnr));
                    item_tx.Name = "" + tx.id;     //controo的名字，用于定位此项
                    this.brtxlst.Items.Add(item_tx);
                }
            }
            this.brtxlst.Columns[0].Width = 44;
            this.brtxlst.Columns[1].Width = 199;
        }

        private void Notes_Load(object sender, EventArgs e)
        {
            refreshBrtx();
            // Placed against the right edge of the working area, then collapsed to its 20-pixel
            // strip.
            SetDesktopLocation(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 0);
            this.Height = 20;
        }

        private void addfrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Show();
        }

        private void brtxlst_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem si = this.brtxlst.SelectedItems[0];
            int myid = int.Parse(si.Name.Trim());
            // This is a linear search by id; if no reminder matches, nothing opens.
            foreach (TxData ct in TxManager.alltxdata.txjh)
            {
                if (ct.id == myid)
                {
                    addtxentity at = new addtxentity(1);
                    at.dspTXentity(ct);
                    at.Show();
                    break;
                }
            }
        }

        private void Notes_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // SC_MOVE plus HTCAPTION asks Windows to move the window as if its caption were
            // dragged, since the form has no border.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void dsptimer_Tick(object sender, EventArgs e)
        {
            // The loop sets the full height within one tick, so the strip opens at once one second
            // after the timer was enabled.
            while (this.Height < 189)
            {
                this.Height++;
            }
            this.dsptimer.Enabled = false;
        }

        private void Notes_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a fully collapsed strip starts the expand timer.
            if (this.Height == 20)
            {
                this.dsptimer.Enabled = true;
            }

        }

        private void waitimer_Tick(object sender, EventArgs e)
        {
            while (this.Height > 20)
            {
                this.Height--;
            }
            this.waitimer.Enabled = false;
        }

        /// <summary>
        /// Leaving the form or the list starts the five-second collapse, and entering either one
        /// stops it. Moving from the form onto the list therefore keeps the strip open.
        /// </summary>
        private void Notes_MouseLeave(object sender, EventArgs e)
        {
            this.waitimer.Enabled = true;
        }

        private void Notes_MouseEnter(object sender, EventArgs e)
        {
            this.waitimer.Enabled = false;
        }

        private void brtxlst_MouseEnter(object sender, EventArgs e)
        {
            this.waitimer.Enabled = false;
        }

        private void brtxlst_MouseLeave(object sender, EventArgs e)
        {
            this.waitimer.Enabled = true;
        }

        private void addlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addtxentity ae = new addtxentity();
            ae.Show();
        }
    }
}
