/*
 * Edits the follow-up entries of one reminder. Rows live only in the list view until submit.
 * Submit replaces the reminder's mygzxx with the rows in their current order, turns line breaks
 * back into <br>, and saves through TxManager.saveTX.
 */
using System;
using System.Windows.Forms;

using DataModel;
using mytx;

namespace mytx.V1
{
    public partial class TraceInfo : Form
    {
        private TxData curen;
        /// <summary>
        /// Row numbers come from this counter and are not renumbered after a delete.
        /// </summary>
        private int curxh = 0;
        private bool changed;

        public TraceInfo(TxData tx)
        {
            InitializeComponent();
            this.curen = tx;
            CommonMethod.setBG(this);
        }

        public void dspTraceInfo()
        {
            foreach (GZXX gz in curen.mygzxx)
            {
                ListViewItem myitem = new ListViewItem((curxh++).ToString(), 0);
                // The stored entry text is itself rewritten with line breaks here.
                gz.gznr = gz.gznr.Replace("<br>", "\r\n");
                myitem.SubItems.Add(gz.gznr);
                myitem.SubItems.Add(gz.zjgxsj.ToString());
                gzlst.Items.Add(myitem);
            }
            ytxnrTextBox.Text = curen.txnr.Replace("<br>", "\r\n");
        }

        public void setNewTraceInfo(string tinfo)
        {
            ListViewItem myitem = new ListViewItem((curxh++).ToString(), 0);
            myitem.SubItems.Add(tinfo);
            myitem.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            gzlst.Items.Add(myitem);
            this.changed = true;
        }

        private void submbtn_Click(object sender, EventArgs e)
        {
            // Without an add or a delete, nothing is saved and the form stays open.
            if (!this.changed) { return; }

            this.curen.mygzxx.Clear();
            foreach (ListViewItem li in this.gzlst.Items)
            {
                GZXX gz = new GZXX();
                gz.gznr = li.SubItems[1].Text.Replace("\r\n", "<br>");
                // The time text is parsed back using the current culture. Loaded rows carry the
                // text from zjgxsj.ToString(), and new rows use the yyyy-MM-dd HH:mm:ss format.
                gz.zjgxsj = DateTime.Parse(li.SubItems[2].Text);
                curen.mygzxx.Add(gz);
            }
            TxManager.saveTX(this.curen, this);
            MessageBox.Show("操作成功");
            this.Close();
        }

        private void TraceInfo_Load(object sender, EventArgs e)
        {
            this.Text = ConfigMan.version + "——后续跟踪";
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            //newtrace,设置进来值
            NewTrace nt = new NewTrace(this);
            nt.Show();
        }

        private void delbtn_Click(object sender, EventArgs e)
        {
            if (this.gzlst.SelectedIndices.Count == 0) { return; }
            // Only the first selected row is removed.
            this.gzlst.Items.RemoveAt(this.gzlst.SelectedIndices[0]);
            this.changed = true;
        }

        private void gzlst_DoubleClick(object sender, EventArgs e)
        {
            NewTrace nt = new NewTrace(this);
            // SelectedItems[0] is the row just double-clicked; its text is passed to the NewTrace
            // form.
            nt.dspTrace(this.gzlst.SelectedItems[0].SubItems[1].Text);
            nt.Show();
        }

        private void TraceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.PressEscapKey(this, e); 
        }
    }
}
