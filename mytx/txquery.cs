/*
 * Lists reminder records from TxManager.alltxdata in a ListView, filtered by status and by a start
 * and end date. The columns show schedule, subject, status and last update. qrybtn_Click rebuilds
 * the list on load, on each activation and on the query button. Double-clicking a row or pressing
 * the add button opens addtxentity and hides this form until that form closes; showing it again
 * activates it and so refreshes the list. Each row's Name holds the record id, which links the
 * list to the data.
 */
using System;
using System.Windows.Forms;
using DataModel;
using Tool;

namespace mytx
{
    public partial class txquery : Form
    {
        public txquery()
        {
            InitializeComponent();

            // Load also carries txquery_Load, which the designer attached earlier, so that handler
            // runs first. Activated refreshes the list whenever the form regains focus, such as
            // after an edit form closes.
            this.Load += qrybtn_Click;
            this.Activated += qrybtn_Click;
            CommonMethod.setBG(panel1);
            CommonMethod.setBG(this);
        }
        /// <summary>
        /// A void mark wins over validity: zftag true gives 作废 whatever yxbz is; otherwise yxbz
        /// picks 有效 or 过期.
        /// </summary>
        private void addtx(String sd, String nrgy, String gxsj, String id, Boolean yxbz, Boolean zftag)
        {
            ListViewItem tmpitem = new ListViewItem(sd, 0);
            tmpitem.SubItems.Add(nrgy);
            if (yxbz && zftag==false)
            {
                tmpitem.SubItems.Add("有效");
            }
            else
            {
                if (zftag == true)
                {
                    tmpitem.SubItems.Add("作废");
                }
                else
                {
                    tmpitem.SubItems.Add("过期");
                }
            }
            tmpitem.SubItems.Add(gxsj);
            // The id stored as the item Name is parsed back in txlist_DoubleClick to find the
            // record.
            tmpitem.Name = id;
            txlist.Items.Add(tmpitem);
        }
        /// <summary>
        /// Pads single digits with a leading zero: 7 gives 07, while 12 stays 12.
        /// </summary>
        public static string formatdata(int i)
        {
            if (i > 9)
            {
                return "" + i;
            }
            else
            {
                return "0" + i;
            }
        }
        /// <summary>
        /// Builds the schedule text, turning a zero year or month and a day of 0 or -1 into words.
        /// Example: year 0, month 3, day -1 at 8:05 gives 每年-03-月底 08:05.
        /// </summary>
        private string getsd(DataModel.TxData tx)
        {
            string result = "";
            if (tx.year == 0)
            {
                result += "每年";
            }
            else
            {
                result += tx.year;
            }
            if (tx.month == 0)
            {
                result += "-每月";
            }
            else
            {
                result += "-" + formatdata(tx.month);
            }
            if (tx.day == 0)
            {
                result += "-每日";
            }
            else if (tx.day == -1)
            {
                result += "-月底";
            }
            else
            {
                result += "-" + formatdata(tx.day);
            }
            result += " " + formatdata(tx.hour);
            result += ":" + formatdata(tx.min);
            
            return result;
        }
        private void qrybtn_Click(object sender, EventArgs e)
        {
            txlist.Items.Clear();
            AllDayTX alltx =TxManager.alltxdata;    
            DateTime kssj=this.kssj.Value;
            DateTime jzsj=this.jzsj.Value;
            // The index follows the combo items: 0 all, 1 valid, 2 expired, 3 void. An index of -1
            // matches no status test, so nothing is filtered out.
            int selectqrywhat= qryzt.SelectedIndex;
            foreach (DataModel.TxData tx in alltx.txjh)
            {
                // yxbz is recomputed before filtering, so both the filters and the status column
                // use the fresh value.
                TxManager.setYXTXBZ(tx);
                if (selectqrywhat == 1 && tx.yxbz==false) continue;
                if (selectqrywhat == 2 && tx.yxbz == true) continue;
                if(selectqrywhat ==3 && tx.zftag!=true)continue;
                if (CommonMethod.inqueryZone(kssj, jzsj, tx))//时间有关
                {
                    //做成显示的格式
                    String sd = getsd(tx);
                    String nr = CommonMethod.getSubject(tx.txnr);
                    String gxsj = tx.lastmodifytime.ToString();
                    addtx(sd, nr, gxsj, "" + tx.id,tx.yxbz,tx.zftag);
                }
            }
            // Column widths are reset after every fill.
            txlist.Columns[0].Width = 146;
            txlist.Columns[1].Width = 401;
            txlist.Columns[2].Width = 60;
            txlist.Columns[3].Width = 121;
        }
        private void txlist_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txlist_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem lv = txlist.SelectedItems[0];
            // Relies on the Name set in addtx and uses the first selected item.
            int id =int.Parse(lv.Name.Trim());
            foreach (DataModel.TxData tx in TxManager.alltxdata.txjh)
            {
                if (tx.id == id)
                {
                    // The argument 1 and dspTXentity load this record into the entry form. This
                    // form hides, and addfrm_FormClosed shows it again.
                    addtxentity frm = new addtxentity(1);
                    frm.dspTXentity(tx);
                    frm.Show();
                    this.Hide();
                    frm.FormClosed+=addfrm_FormClosed;
                    break;
                }
            }
        }

        /// <summary>
        /// Each header click flips Sorting. The comparer is given the direction in effect before
        /// the flip, and assigning ListViewItemSorter sorts the items at once before the sorter is
        /// cleared.
        /// </summary>
        private void txlist_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            //设置是按何列排序
            ColumnSort ss = new ColumnSort(e.Column);
            
            //判断是否按降序排序
            ss.bAscending = (this.txlist.Sorting == SortOrder.Ascending);
            
            //设置排序方式（升序或降序）
            if (ss.bAscending)
                this.txlist.Sorting = SortOrder.Descending;
            else
                this.txlist.Sorting = SortOrder.Ascending;
            
            txlist.ListViewItemSorter = ss;

            this.txlist.ListViewItemSorter = null;
            
        }

        private void qryzt_Leave(object sender, EventArgs e)
        {
            // Text typed that matches no item leaves the index at -1, so it falls back to 全部 when
            // focus leaves.
            if (qryzt.SelectedIndex == -1)
            {
                qryzt.SelectedIndex = 0;
            }
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            addtxentity frm = new addtxentity();
            frm.Show();
            this.Hide();
            frm.FormClosed += addfrm_FormClosed;
        }
        private void addfrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Show();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txquery_Load(object sender, EventArgs e)
        {
            this.Text = ConfigMan.version + "——查询                                                                    (作者邮箱：author@mail.example，欢迎来信咨询)";
            // Fills the bottom notice box through GGXX.FillControlWithGG from a fixed address.
            GGXX.FillControlWithGG(ggtxt, "http://updates.example/testroot/test.asp");
        }

        private void txquery_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            // A form shown with Show is disposed when it closes, so the static reference is
            // cleared and console creates a new form next time.
            console.m_qryfrm = null;
        }

        private void txquery_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so keys typed in any child control reach this handler first.
            CommonMethod.PressEscapKey(this, e);
        }
    }
}
