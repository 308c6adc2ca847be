using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using DataModel;
using mytx.V1;

namespace mytx
{
    public partial class addtxentity : Form
    {
        /// <summary>
        /// 0 adds a reminder, 1 edits the one that dspTXentity shows.
        /// </summary>
        private int mode;
        private TxData curtx = new TxData();
        private List<TXFJ> fjs = new List<TXFJ>();

        public addtxentity() : this(0)
        {
        }

        /// <summary>
        /// Year 0 is every year, month 0 every month, day 0 every day and day -1 month end, so the
        /// index of each box is its value, but 月底 at day index 32. A new reminder starts at now.
        /// </summary>
        public addtxentity(int mode)
        {
            InitializeComponent();
            this.mode = mode;
            DateTime now = DateTime.Now;
            yearcb.Items.Add("每年");
            for (int i = now.Year; i <= now.Year + 10; i++) yearcb.Items.Add("" + i);
            monthcb.Items.Add("每月");
            for (int i = 1; i <= 12; i++) monthcb.Items.Add(txquery.formatdata(i));
            daycb.Items.Add("每日");
            for (int i = 1; i <= 31; i++) daycb.Items.Add(txquery.formatdata(i));
            daycb.Items.Add("月底");
            yearcb.SelectedIndex = 1;
            monthcb.SelectedIndex = now.Month;
            daycb.SelectedIndex = now.Day;
            hour.Value = now.Hour;
            min.Value = now.Minute;
            zftag.Visible = gzbtn.Visible = mode == 1;
            CommonMethod.setBG(this);
        }

        /// <summary>
        /// Fills every control from tx; saving then writes into the reminder with tx's id.
        /// </summary>
        public void dspTXentity(TxData tx)
        {
            curtx = tx;
            string year = tx.year == 0 ? "每年" : "" + tx.year;
            if (!yearcb.Items.Contains(year)) yearcb.Items.Add(year);
            yearcb.SelectedItem = year;
            monthcb.SelectedIndex = tx.month;
            daycb.SelectedIndex = tx.day == -1 ? 32 : tx.day;
            hour.Value = tx.hour;
            min.Value = tx.min;
            cftag.Checked = tx.cftag;
            cfhour.Value = tx.cfhour;
            cfmin.Value = tx.cfmin;
            txnr.Text = tx.txnr.Replace("<br>", "\r\n");
            zftag.Checked = tx.zftag;
            fjs = new List<TXFJ>(tx.mytxfj);
            foreach (TXFJ fj in fjs) dspFJ(fj);
        }

        /// <summary>
        /// saveTX reloads all data after every save, so an existing reminder is taken afresh by id
        /// from the data now loaded.
        /// </summary>
        private TxData getcurtx()
        {
            return curtx.id > 0 ? TxManager.alltxdata.txjh.Find(t => t.id == curtx.id) : curtx;
        }

        /// <summary>
        /// Copies the file into the temp folder, from which saveTX moves it into data/id/. A new
        /// reminder's path is the name alone, which saveTX turns into that folder; an existing
        /// reminder's path is the final one at once.
        /// </summary>
        public void addFJ(string file)
        {
            TXFJ fj = new TXFJ();
            fj.filename = Path.GetFileName(file);
            File.Copy(file, ConfigMan.fjpos + "/" + fj.filename, true);
            fj.filesize = (int)new FileInfo(file).Length;
            fj.adddate = DateTime.Now;
            fj.filepath = curtx.id > 0 ? ConfigMan.pgmdatadir + "/" + curtx.id + "/" + fj.filename : fj.filename;
            fjs.Add(fj);
            dspFJ(fj);
        }

        private void dspFJ(TXFJ fj)
        {
            ListViewItem item = new ListViewItem(fj.filename, 0);
            item.SubItems.Add((fj.filesize + 1023) / 1024 + "KB");
            fjlst.Items.Add(item);
        }

        private void addfjbtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                addFJ(ofd.FileName);
            }
        }

        private void capbtn_Click(object sender, EventArgs e)
        {
            CaptureControl cc = new CaptureControl();
            if (cc.Capture())
            {
                string file = Path.GetTempPath() + "截图" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";
                cc.CapturedPic.Save(file, ImageFormat.Png);
                addFJ(file);
            }
        }

        private void gzbtn_Click(object sender, EventArgs e)
        {
            TraceInfo ti = new TraceInfo(getcurtx());
            ti.dspTraceInfo();
            ti.Show();
        }

        /// <summary>
        /// A repeat every 0:00 is refused, since the timer's repeat loop would never end on it.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            if (txnr.Text.Trim() == "")
            {
                MessageBox.Show("提醒内容不能为空");
                return;
            }
            if (cftag.Checked && cfhour.Value == 0 && cfmin.Value == 0)
            {
                MessageBox.Show("重复提醒的间隔不能为0");
                return;
            }
            TxData tx = getcurtx();
            tx.year = yearcb.SelectedIndex == 0 ? 0 : int.Parse(yearcb.Text);
            tx.month = monthcb.SelectedIndex;
            tx.day = daycb.SelectedIndex == 32 ? -1 : daycb.SelectedIndex;
            tx.hour = (int)hour.Value;
            tx.min = (int)min.Value;
            tx.cftag = cftag.Checked;
            tx.cfhour = (int)cfhour.Value;
            tx.cfmin = (int)cfmin.Value;
            tx.txnr = string.Join("<br>", txnr.Lines);
            tx.zftag = zftag.Checked;
            tx.mytxfj = fjs;
            tx.lastmodifytime = DateTime.Now;
            TxManager.saveTX(tx, this);
            this.Close();
        }

        private void addtxentity_Load(object sender, EventArgs e)
        {
            this.Text = ConfigMan.version + (mode == 1 ? "——修改提醒" : "——新增提醒");
        }

        private void addtxentity_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.PressEscapKey(this, e);
        }
    }
}
