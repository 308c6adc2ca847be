using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataModel;
using mytx;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mytx.Tests
{
    /// <summary>
    /// Drives the forms as a user would: fresh data in a temporary folder, controls found by name,
    /// private handlers called by name, and message boxes closed and counted while a call waits.
    /// </summary>
    static class Ui
    {
        public static int MessageBoxes;

        /// <summary>
        /// Points ConfigMan at a new temporary folder and loads the reminders given, stored under
        /// a user so that no save asks for one.
        /// </summary>
        public static void NewData(params TxData[] txs)
        {
            string dir = Path.Combine(Path.GetTempPath(), "mytx" + Guid.NewGuid().ToString("N"));
            ConfigMan.fjpos = dir + "/temp";
            ConfigMan.pgmdatadir = dir + "/data";
            ConfigMan.pgmdata = dir + "/data/txpop.dll";
            TxManager.notefrm = null;
            console.m_ntfrm = null;
            console.m_qryfrm = null;
            Program.init = true;
            TxManager.initilize();
            TxManager.alltxdata.usr = new UserInfo { usrname = "alice", pwd = "pw" };
            foreach (TxData tx in txs)
            {
                tx.id = TxManager.alltxdata.count++;
                TxManager.alltxdata.txjh.Add(tx);
            }
            TxManager.save();
            TxManager.initilize();
        }

        /// <summary>
        /// Keeps a test that compares with the current minute off the last seconds of a minute.
        /// </summary>
        public static void WaitForFreshMinute()
        {
            while (DateTime.Now.Second > 50) System.Threading.Thread.Sleep(1000);
        }

        public static TxData Tx(DateTime t, string txnr)
        {
            return new TxData { year = t.Year, month = t.Month, day = t.Day, hour = t.Hour, min = t.Minute, txnr = txnr };
        }

        public static T Ctl<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static List<T> Open<T>() where T : Form
        {
            List<T> forms = new List<T>();
            foreach (Form f in Application.OpenForms)
            {
                if (f is T) forms.Add((T)f);
            }
            return forms;
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action; meanwhile a timer closes each message box (counted in MessageBoxes) and
        /// hands any other top form to onForm, so modal dialogs can be answered.
        /// </summary>
        public static void Run(Action action, Action<Form> onForm = null)
        {
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                if (Application.OpenForms.Count == 0) return;
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (top.GetType().Name == "MessageBoxForm")
                {
                    MessageBoxes++;
                    top.Close();
                }
                else if (onForm != null)
                {
                    onForm(top);
                }
            };
            t.Start();
            try
            {
                action();
                Pump(300);
            }
            finally
            {
                t.Dispose();
            }
        }

        public static void CloseAll()
        {
            foreach (Form f in Open<Form>()) f.Dispose();
        }
    }
}
