/*
 * Runs as a hidden tray application. The tray icon's context menu opens today's reminders, the add
 * form or the query form, or quits. A one-minute timer walks TxManager.brtx and pops up a tswindow
 * for each reminder whose date fields and hour:minute, or one of its repeat times, match the
 * current minute. The query and notes windows are kept in static fields, so repeated menu clicks
 * reuse one instance; txquery clears its field when it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataModel;
using Tool;

namespace mytx
{
    public partial class console : Form
    {
        /// <summary>
        /// Shared instance of the query form. Null means query_Click must create a new one, and
        /// txquery_FormClosed sets it back to null.
        /// </summary>
        public static txquery m_qryfrm=null;
        public static mytx.V1.Notes m_ntfrm=null;
      
        private void brtx_Click(Object Sender, EventArgs e)
        {
            if (m_ntfrm == null)
            {
                m_ntfrm = new mytx.V1.Notes();
            }
            m_ntfrm.Show();
        }
        private void quit_Click(Object Sender,EventArgs e)
        { 
            
            // The tray icon is disposed first so it is removed from the notification area; then
            // this form and TxManager.loginfrm are closed.
            notifyIcon.Dispose();
            Close();
            TxManager.loginfrm.Close();
        }
        private void add_Click(Object Sender,EventArgs e)
        {
            addtxentity frm = new addtxentity();
            frm.Show();
        }
        private void query_Click(Object Sender, EventArgs e)
        {
            if (m_qryfrm == null)
            {
                m_qryfrm = new txquery();
            }
            m_qryfrm.Show();

        }

        public console()
        {

            InitializeComponent();
  
            // texts and hdls are parallel arrays: entry i of each becomes menu item i, so their
            // order must stay in step.
            String[] texts = { "本日提醒", "新增提醒", "提醒查询","退出" };
            EventHandler[]hdls={brtx_Click,add_Click,query_Click,quit_Click};
            this.contextMenu = new ContextMenu();
            MenuItem[] menuitem= new MenuItem[hdls.Length];
            for (int i = 0; i < hdls.Length; i++)
            {
                MenuItem tmpmi = new MenuItem();
                tmpmi.Index = i;
                tmpmi.Text = texts[i];
                tmpmi.Click += new EventHandler(hdls[i]);
                menuitem[i] = tmpmi;
            }
            contextMenu.MenuItems.AddRange(menuitem);
            this.notifyIcon.ContextMenu = this.contextMenu;
            notifyIcon.DoubleClick += query_Click;
            dsq.Enabled = true;
        }
        /// <summary>
        /// Shows one popup for a reminder: the subject taken from txnr plus an ellipsis, with the
        /// record attached as curdsptx.
        /// </summary>
        void dspTXNR(DataModel.TxData tx)
        {
            
            tswindow ts = new tswindow() ;
            ts.tsxx.Text = CommonMethod.getSubject(tx.txnr)+"....";
            ts.curdsptx = tx;
            ts.ScrollShow();
        }

        /// <summary>
        /// The designer sets the interval to 60000 ms, so a reminder fires when its hour and minute
        /// equal the current ones; on integers, a difference under 1 means they are equal.
        /// </summary>
        private void dsq_Tick(object sender, EventArgs e)
        {
            DateTime dqtime;
            foreach (DataModel.TxData tx in TxManager.brtx)
            {
                if (tx.drtztag == true)
                {
                    continue;
                }
                dqtime = System.DateTime.Now;
                // A zero year or month means any. Day 0 means any day, and day -1 means the last
                // day of the month, which is detected by tomorrow being day 1.
                if (tx.year != 0 && tx.year != dqtime.Year) continue;
                if (tx.month!=0&&tx.month!=dqtime.Month) continue;
                if (tx.day == -1 && dqtime.AddDays(1).Day!=1) continue;
                if (tx.day > 0 && tx.day != dqtime.Day) continue;
                // A non-repeating reminder whose hour has passed cannot fire today. Repeating ones
                // go on, since a later repeat may still be due.
                if ((tx.hour < dqtime.Hour ) && tx.cftag==false) continue;
                if (tx.hour == dqtime.Hour && Math.Abs((dqtime.Minute - tx.min)) < 1)
                {
                    
                    dspTXNR(tx);
                }
                if (tx.cftag == true)
                {
                    // Repeat i falls at hour + i*cfhour and min + i*cfmin, with whole hours
                    // carried out of the minutes. Example: 9:50 with cfhour 1 and cfmin 20 gives
                    // 11:10 for i = 1 and 12:30 for i = 2.
                    int i = 1;
                    int mgjg; int mgv;
                    while (true)
                    {

                        mgjg = tx.hour + i * tx.cfhour;
                        mgv = tx.min + i * tx.cfmin;
                        mgjg += mgv / 60;
                        mgv = mgv % 60;
                        // The loop stops past hour 23 or when this repeat's hour is still ahead; a
                        // repeat in an earlier hour just advances i.
                        if (mgjg>23||dqtime.Hour < mgjg) break;
                         if(dqtime.Hour!=mgjg)
                         {
                             i++;
                             continue;
                         }
                         if (Math.Abs((dqtime.Minute - mgv)) < 1)
                         {
                             dspTXNR(tx);
                         }
                         // If the repeat minute in the current hour is still ahead, every later
                         // repeat is later too, so the search ends.
                         if (dqtime.Hour < mgjg || dqtime.Minute < mgv) break;
                         i++;
                    }
                    
                }

            }
            
        }

        private void console_Load(object sender, EventArgs e)
        {
            dsq.Enabled = true;
            this.Hide();
            // Today's reminders open at startup while the console itself stays hidden.
            brtx_Click(sender, e);
        }

        private void testbtn_Click(object sender, EventArgs e)
        {////////////////////测试程序
            // Test path: pops up a window for every reminder that passes looser date filters, with
            // the text cut to 15 characters.
            foreach (DataModel.TxData tx in TxManager.brtx)
            {
                DateTime dqtime = System.DateTime.Now;
                if (tx.year != 0 && tx.year < dqtime.Year) continue;
                if (tx.month!=0&&tx.month < dqtime.Month) continue;
                if (tx.day != 0&&tx.day!=-1 && tx.day < dqtime.Day) continue;
                if ((tx.min-dqtime.Minute)>100) continue;
                tswindow ts = new tswindow() ;
                String tstxt = tx.txnr;
                if(tstxt.Length>15)
                {
                    tstxt=tstxt.Substring(0,15);
                }
                ts.tsxx.Text = tstxt+".....";
                ts.curdsptx = tx;
                ts.ScrollShow();
            }
        }
    }
  
}
