/*
 * Tests that drive the real forms as a user would: each test starts from fresh data through
 * NewData, fills controls found by name, clicks buttons or calls private handlers, and then checks
 * TxManager.alltxdata, the open forms and the count of message boxes. Clicks that may show a modal
 * message box go through Run, whose timer closes the box so the call can return. Dispose closes
 * every open form after each test, so no window carries over into the next one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataModel;
using mytx.V1;
using mytx.V2;
using Tool;
using Xunit;
using static mytx.Tests.Ui;

namespace mytx.Tests
{
    public class FormTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        [Fact]
        public void LoginWithNoUserOpensTheConsoleAtOnce()
        {
            NewData();
            // With no stored user, the login form should step aside and open the console straight
            // away.
            TxManager.alltxdata.usr = null;
            TxManager.loginfrm = new login(0);
            TxManager.loginfrm.Show();
            // Pumping lets the login form's own startup handling run before the checks.
            Pump(500);
            Assert.False(TxManager.loginfrm.Visible);
            Assert.Single(Open<console>());
            // The console keeps its today panel in the static m_ntfrm, and it must be the only
            // Notes form open.
            Assert.Same(console.m_ntfrm, Open<Notes>().Single());
        }

        [Fact]
        public void LoginChecksTheStoredUser()
        {
            NewData();
            login lg = TxManager.loginfrm = new login(0);
            lg.Show();
            Pump(300);
            Ctl<TextBox>(lg, "usrname").Text = "alice";
            Ctl<TextBox>(lg, "pwd").Text = "wrong";
            // MessageBoxes is static and counts across all tests, so each check compares with a
            // baseline taken here.
            int boxes = MessageBoxes;
            // The wrong password shows a modal message box, so the click runs inside Run, whose
            // timer closes and counts it.
            Run(() => Ctl<Button>(lg, "okbtn").PerformClick());
            Assert.Equal(boxes + 1, MessageBoxes);
            Assert.True(lg.Visible);
            Assert.Empty(Open<console>());
            Ctl<TextBox>(lg, "pwd").Text = "pw";
            // The stored password is pw (set by NewData), so this click shows no box and a plain
            // click is enough.
            Ctl<Button>(lg, "okbtn").PerformClick();
            Pump(300);
            Assert.False(lg.Visible);
            Assert.Single(Open<console>());
        }

        /// <summary>
        /// The first save asks for a user: an empty name is refused, then the typed user is stored.
        /// </summary>
        [Fact]
        public void FirstSaveStoresTheUserTyped()
        {
            NewData();
            TxManager.alltxdata.usr = null;
            int boxes = MessageBoxes;
            bool refused = false;
            // saveTX opens the login form as a dialog, so onForm answers it from Run's timer each
            // time it is the top form.
            Run(() => TxManager.saveTX(Tx(DateTime.Now, "first"), null), top =>
            {
                if (!(top is login)) return;
                if (!refused)
                {
                    refused = true;
                    // The first answer clicks OK with the fields still empty. BeginInvoke posts
                    // the click so it runs after this tick returns, and the message box it opens
                    // can then be closed by a later tick.
                    top.BeginInvoke((Action)Ctl<Button>(top, "okbtn").PerformClick);
                    return;
                }
                // On its next turn as the top form, the login is filled in and confirmed.
                Ctl<TextBox>(top, "usrname").Text = "bob";
                Ctl<TextBox>(top, "pwd").Text = "pw2";
                Ctl<Button>(top, "okbtn").PerformClick();
            });
            // Exactly one box, which is the refusal of the empty name.
            Assert.Equal(boxes + 1, MessageBoxes);
            Assert.Equal("bob", TxManager.alltxdata.usr.usrname);
            Assert.Equal("pw2", TxManager.alltxdata.usr.pwd);
        }

        [Fact]
        public void AddFormSavesAReminderWithItsAttachment()
        {
            // NewData gives the old reminder id 1 and leaves count at 2, so the new one should get
            // id 2 and raise count to 3.
            NewData(Tx(DateTime.Now, "old"));
            // The file sits in the test folder, outside both the data folder and the attachment
            // temp folder.
            string file = Path.Combine(Path.GetDirectoryName(ConfigMan.pgmdatadir), "a.txt");
            File.WriteAllText(file, "attached");
            addtxentity f = new addtxentity();
            f.Show();
            Ctl<TextBox>(f, "txnr").Text = "line1\r\nline2";
            // Index 0 is every year (year 0), and day index 32 is month end (day -1).
            Ctl<ComboBox>(f, "yearcb").SelectedIndex = 0;
            Ctl<ComboBox>(f, "daycb").SelectedIndex = 32;
            Ctl<CheckBox>(f, "cftag").Checked = true;
            Ctl<NumericUpDown>(f, "cfmin").Value = 30;
            // For a new reminder, addFJ stores the bare name, and saving moves the file into
            // data/2/.
            f.addFJ(file);
            Ctl<Button>(f, "savebtn").PerformClick();
            // A successful save closes the form.
            Assert.True(f.IsDisposed);
            TxData tx = TxManager.alltxdata.txjh.Single(t => t.id == 2);
            Assert.Equal("line1<br>line2", tx.txnr);
            Assert.Equal(0, tx.year);
            Assert.Equal(-1, tx.day);
            Assert.True(tx.cftag);
            Assert.Equal(30, tx.cfmin);
            Assert.Equal(3, TxManager.alltxdata.count);
            // The bare name has become the final path under the new id.
            Assert.Equal(ConfigMan.pgmdatadir + "/2/a.txt", tx.mytxfj.Single().filepath);
            Assert.Equal("attached", File.ReadAllText(tx.mytxfj.Single().filepath));
        }

        /// <summary>
        /// Empty content and a repeat every 0:00 are refused with a message, and nothing is saved.
        /// </summary>
        [Fact]
        public void AddFormRefusesEmptyContentAndAZeroRepeat()
        {
            NewData();
            addtxentity f = new addtxentity();
            f.Show();
            int boxes = MessageBoxes;
            // First click: the content is empty, which is one refusal.
            Run(() => Ctl<Button>(f, "savebtn").PerformClick());
            Ctl<TextBox>(f, "txnr").Text = "x";
            // The interval is left as it is, so the second click is refused by the 0:00 repeat
            // rule.
            Ctl<CheckBox>(f, "cftag").Checked = true;
            Run(() => Ctl<Button>(f, "savebtn").PerformClick());
            Assert.Equal(boxes + 2, MessageBoxes);
            // Two refusals, and the form stays open with nothing stored.
            Assert.False(f.IsDisposed);
            Assert.Empty(TxManager.alltxdata.txjh);
        }

        /// <summary>
        /// The edit writes into the reminder with the same id, even after a reload in between, and
        /// an attachment added to it gets its final path; one added again replaces the file.
        /// </summary>
        [Fact]
        public void EditKeepsTheIdAndChangesTheData()
        {
            NewData(Tx(DateTime.Now, "to edit"));
            addtxentity f = new addtxentity(1);
            f.dspTXentity(TxManager.alltxdata.txjh[0]);
            f.Show();
            Assert.Equal("to edit", Ctl<TextBox>(f, "txnr").Text);
            // Reloading replaces the object the form shows, so saving has to find the reminder
            // again by id.
            TxManager.initilize();
            Ctl<TextBox>(f, "txnr").Text = "edited";
            Ctl<CheckBox>(f, "zftag").Checked = true;
            string file = Path.Combine(Path.GetDirectoryName(ConfigMan.pgmdatadir), "b.txt");
            File.WriteAllText(file, "b");
            // The reminder already has id 1, so addFJ gives the final path data/1/b.txt at once.
            f.addFJ(file);
            Ctl<Button>(f, "savebtn").PerformClick();
            TxData tx = TxManager.alltxdata.txjh.Single();
            Assert.Equal(1, tx.id);
            Assert.Equal("edited", tx.txnr);
            Assert.True(tx.zftag);
            Assert.Equal(ConfigMan.pgmdatadir + "/1/b.txt", tx.mytxfj.Single().filepath);
            Assert.True(File.Exists(tx.mytxfj.Single().filepath));
            f = new addtxentity(1);
            f.dspTXentity(tx);
            f.Show();
            // The same file name is added a second time, now with new content.
            File.WriteAllText(file, "b2");
            f.addFJ(file);
            int boxes = MessageBoxes;
            Run(() => Ctl<Button>(f, "savebtn").PerformClick());
            // No box appears for the name clash; the stored file is overwritten with b2.
            Assert.Equal(boxes, MessageBoxes);
            Assert.Equal("b2", File.ReadAllText(ConfigMan.pgmdatadir + "/1/b.txt"));
            // Saving leaves nothing behind in the attachment temp folder.
            Assert.Empty(Directory.GetFiles(ConfigMan.fjpos));
        }

        [Fact]
        public void FollowUpNoteIsSubmittedFromTheEditForm()
        {
            NewData(Tx(DateTime.Now, "traced"));
            addtxentity f = new addtxentity(1);
            f.dspTXentity(TxManager.alltxdata.txjh[0]);
            f.Show();
            // After the reload, gzbtn passes the reminder found by id to TraceInfo, not the stale
            // object.
            TxManager.initilize();
            Ctl<Button>(f, "gzbtn").PerformClick();
            TraceInfo ti = Open<TraceInfo>().Single();
            // addbtn opens NewTrace; tjbtn hands the typed note back to TraceInfo, and submbtn
            // saves it.
            Ctl<Button>(ti, "addbtn").PerformClick();
            NewTrace nt = Open<NewTrace>().Single();
            Ctl<TextBox>(nt, "gzxx").Text = "called back";
            Ctl<Button>(nt, "tjbtn").PerformClick();
            // Run closes any message box the submit shows.
            Run(() => Ctl<Button>(ti, "submbtn").PerformClick());
            Assert.Equal("called back", TxManager.alltxdata.txjh[0].mygzxx.Single().gznr);
        }

        [Fact]
        public void QueryListsFiltersAndSortsReminders()
        {
            DateTime now = DateTime.Now;
            TxData expired = Tx(now.AddYears(-1), "9");
            TxData voided = Tx(now, "void");
            voided.zftag = true;
            // The first entry gets id 1 and is an every-year reminder (year 0) for 03, month end,
            // 08:05. The expired one is dated a year back.
            NewData(new TxData { month = 3, day = -1, hour = 8, min = 5, txnr = "10" }, expired, voided);
            txquery q = new txquery();
            q.Show();
            Pump(300);
            // The range covers all of last year and this year, so the expired reminder falls
            // inside it.
            Ctl<DateTimePicker>(q, "kssj").Value = new DateTime(now.Year - 1, 1, 1);
            Ctl<DateTimePicker>(q, "jzsj").Value = new DateTime(now.Year, 12, 31);
            ListView list = Ctl<ListView>(q, "txlist");
            ComboBox qryzt = Ctl<ComboBox>(q, "qryzt");
            // Each row is rendered as content:status, taken from sub-items 1 and 2.
            Func<string> rows = () => string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ":" + i.SubItems[2].Text));

            // Index 0 lists every status.
            qryzt.SelectedIndex = 0;
            Ctl<Button>(q, "qrybtn").PerformClick();
            Assert.Equal("10:有效,9:过期,void:作废", rows());
            Assert.Equal("每年-03-月底 08:05", list.Items[0].Text);
            // The first click on the content column sorts descending; the expected rows show 10
            // sorting above 9, so those texts compare as numbers.
            Call(q, "txlist_ColumnClick", list, new ColumnClickEventArgs(1));
            Assert.Equal("void:作废,10:有效,9:过期", rows());
            // A second click on the same column reverses the order.
            Call(q, "txlist_ColumnClick", list, new ColumnClickEventArgs(1));
            Assert.Equal("9:过期,10:有效,void:作废", rows());

            // Index 1 keeps only valid reminders, index 2 keeps those that are not valid (expired
            // and void), and index 3 keeps void ones only.
            qryzt.SelectedIndex = 1;
            Ctl<Button>(q, "qrybtn").PerformClick();
            Assert.Equal("10:有效", rows());
            qryzt.SelectedIndex = 2;
            Ctl<Button>(q, "qrybtn").PerformClick();
            Assert.Equal("9:过期,void:作废", rows());
            qryzt.SelectedIndex = 3;
            Ctl<Button>(q, "qrybtn").PerformClick();
            Assert.Equal("void:作废", rows());

            // Character 27 is Escape, which closes the query window.
            Call(q, "txquery_KeyPress", q, new KeyPressEventArgs((char)27));
            Assert.True(q.IsDisposed);
        }

        [Fact]
        public void TodayPanelListsTodaysDueReminders()
        {
            DateTime now = DateTime.Now;
            TxData stopped = new TxData { txnr = "stopped", hour = 23, min = 59, drtztag = true };
            TxData voided = new TxData { txnr = "void", hour = 23, min = 59, zftag = true };
            // Only the every-day reminder and the repeating one should show. The others are
            // stopped for today, void, due tomorrow or due next year.
            NewData(new TxData { txnr = "every day", hour = 23, min = 59 }, stopped, voided, Tx(now.AddDays(1), "tomorrow"), Tx(now.AddYears(1), "next year"), new TxData { txnr = "daily<br>repeat", cftag = true });
            Notes n = new Notes();
            n.Show();
            Pump(300);
            ListView list = Ctl<ListView>(n, "brtxlst");
            // The first column numbers the rows as "  1", "  2", and so on. These are not ids,
            // since the repeating reminder has id 6. The <br> in the content is dropped for
            // display.
            Assert.Equal(new[] { "  1:every day", "  2:dailyrepeat" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[1].Text));
            // The panel starts as a strip 20 pixels high whose right edge meets the right edge of
            // the working area.
            Assert.Equal(20, n.Height);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Width, n.Right);
        }

        [Fact]
        public void TrayMenuOpensOnePanelAndQuits()
        {
            NewData();
            TxManager.loginfrm = new login(0);
            TxManager.loginfrm.Show();
            console c = new console();
            c.Show();
            Pump(300);
            // The tray menu is a private field, so it is read through reflection.
            Menu.MenuItemCollection items = ((ContextMenu)Field(c, "contextMenu")).MenuItems;
            Assert.Equal("本日提醒,新增提醒,提醒查询,退出", string.Join(",", items.Cast<MenuItem>().Select(m => m.Text)));
            // Each item is clicked in turn: the today panel, which is also held in
            // TxManager.notefrm, the add form, and the query form held in console.m_qryfrm.
            items[0].PerformClick();
            Assert.Same(TxManager.notefrm, Open<Notes>().Single());
            items[1].PerformClick();
            Assert.Single(Open<addtxentity>());
            items[2].PerformClick();
            Assert.True(console.m_qryfrm.Visible);
            // Quitting disposes both the console and the login form, which is why the test creates
            // a login form first.
            items[3].PerformClick();
            Assert.True(c.IsDisposed);
            Assert.True(TxManager.loginfrm.IsDisposed);
        }

        /// <summary>
        /// The console's timer pops up a reminder due now; stopping it for today takes it off the
        /// today panel and off later ticks.
        /// </summary>
        [Fact]
        public void DueReminderPopsUpAndCanBeStoppedForToday()
        {
            // The reminder's minute and the tick's minute must be the same, so the test avoids the
            // end of a minute.
            WaitForFreshMinute();
            NewData(Tx(DateTime.Now, "due now"));
            Notes n = new Notes();
            n.Show();
            console c = new console();
            // The tick handler is called directly instead of waiting for the console's timer.
            Call(c, "dsq_Tick", c, EventArgs.Empty);
            tswindow ts = Open<tswindow>().Single();
            // The popup shows the content followed by four dots.
            Assert.Equal("due now....", ts.tsxx.Text);
            Assert.Single(Ctl<ListView>(n, "brtxlst").Items);
            // The data is reloaded first, so the flag checked below is seen only if stopping
            // reaches the reminder in the data that is loaded now.
            TxManager.initilize();
            Call(ts, "stoplink_LinkClicked", ts, null);
            Assert.True(ts.IsDisposed);
            Assert.True(TxManager.alltxdata.txjh[0].drtztag);
            // Stopping also removes the reminder from the open today panel.
            Assert.Empty(Ctl<ListView>(n, "brtxlst").Items);
            Call(c, "dsq_Tick", c, EventArgs.Empty);
            Assert.Empty(Open<tswindow>());
            // The console was never shown, so it is disposed here rather than left to CloseAll.
            c.Dispose();
        }
    }
}
