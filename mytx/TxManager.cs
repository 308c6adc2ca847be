/*
 * Static store for all reminders. initilize loads AllDayTX from the XML data file, recomputes each
 * reminder's yxbz flag with setYXTXBZ, rebuilds brtx from the valid reminders without zftag, and
 * refreshes the Notes strip if one is registered. saveTX assigns ids to new reminders, writes the
 * file, moves staged attachments and then calls initilize. That call replaces alltxdata with
 * freshly read objects, so TxData references taken before the save are no longer the ones in
 * alltxdata.txjh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using DataModel;
using mytx.V2;
using mytx.V1;

namespace mytx
{
    public class TxManager
    {
        public static List<TxData> brtx;
        public static AllDayTX alltxdata;

        public static Notes notefrm;
        public static login loginfrm;

        public static void initilize()
        {
            if (!Directory.Exists(ConfigMan.fjpos))
            {
                Directory.CreateDirectory(ConfigMan.fjpos);
            }
            if (!Directory.Exists(ConfigMan.pgmdatadir))
            {
                Directory.CreateDirectory(ConfigMan.pgmdatadir);
            }
            // brtx is rebuilt on every call, so repeated calls do not duplicate entries; when no
            // data file exists it stays empty.
            brtx = new List<TxData>();
            if (!File.Exists(ConfigMan.pgmdata))
            {
                alltxdata = new AllDayTX();
            }
            else
            {
                XmlSerializer xs = new XmlSerializer(typeof(AllDayTX));
                using (FileStream ofs = new FileStream(ConfigMan.pgmdata, FileMode.Open))
                {
                    alltxdata = (AllDayTX)xs.Deserialize(ofs);
                }
                foreach (TxData tx in alltxdata.txjh)
                {
                    setYXTXBZ(tx);
                    if (tx.yxbz && !tx.zftag)
                    {
                        // drtztag is cleared only on the first load in the process; later reloads
                        // keep it.
                        if (!Program.init)
                            tx.drtztag = false;
                        TxManager.brtx.Add(tx);
                    }
                }
                if (notefrm != null)
                {
                    notefrm.refreshBrtx();
                }
                if (!Program.init)
                    Program.init = true;
            }
        }

        /// <summary>
        /// Decides yxbz by comparing year, month, day, then hour and minute against now. An earlier
        /// field gives false and a later one gives true. A 0 in year or month, or 0 or -1 in day,
        /// stops with true. With cftag set, the time of day is ignored. Example on the same day at
        /// 14:30: hour 14 min 20 gives false, while hour 14 min 30 or 45 gives true.
        /// </summary>
        public static void setYXTXBZ(TxData tx)
        {
            if (tx.zftag)
            {
                tx.yxbz = false;
                return;
            }
            System.DateTime nt = System.DateTime.Now;
            if (tx.year == 0)
            {
                tx.yxbz = true;
                return;
            }
            else if (tx.year < nt.Year)
            {
                tx.yxbz = false;
                return;
            }
            else if (tx.year > nt.Year)
            {
                tx.yxbz = true;
                return;
            }
            if (tx.month == 0)
            {
                tx.yxbz = true;
                return;
            }
            else if (tx.month < nt.Month)
            {
                tx.yxbz = false;
                return;
            }
            else if (tx.month > nt.Month)
            {
                tx.yxbz = true;
                return;
            }
            if (tx.day == 0 || tx.day == -1)
            {
                tx.yxbz = true;
                return;
            }
            else if (tx.day < nt.Day)
            {
                tx.yxbz = false;
                return;
            }
            else if (tx.day > nt.Day)
            {
                tx.yxbz = true;
                return;
            }
            if (!tx.cftag && tx.hour < nt.Hour)
            {
                tx.yxbz = false;
                return;
            }
            if (!tx.cftag && tx.hour > nt.Hour)
            {
                tx.yxbz = true;
                return;
            }
            if (!tx.cftag && tx.min < nt.Minute)
            {
                tx.yxbz = false;
                return;
            }
            
            tx.yxbz = true;
        }

        /// <summary>
        /// Writes alltxdata to the data file; any failure is only shown in a message box.
        /// </summary>
        public static void save()
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(AllDayTX));
                TextWriter tw = new StreamWriter(ConfigMan.pgmdata);
                xs.Serialize(tw, TxManager.alltxdata);
                tw.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public static void saveTX(TxData entx, System.Windows.Forms.Control c)
        {
            try
            {
                #region initilize
                // A user is asked for once, through a login dialog, before the first save.
                if (alltxdata.usr == null)
                {
                    login lg = new login(1);
                    lg.ShowDialog(c);
                    alltxdata.usr = lg.getUser();
                }
                #endregion

                // An id of 0 or less marks a new reminder: it takes the counter value, the counter
                // advances, and its attachment paths are prefixed with data/<id>/. Existing
                // reminders are written as they currently are in alltxdata.
                if (entx.id <= 0)
                {
                    entx.id = TxManager.alltxdata.count;
                    setYXTXBZ(entx);
                    TxManager.alltxdata.txjh.Add(entx);
                    TxManager.alltxdata.count += 1;

                    foreach (TXFJ tf in entx.mytxfj)
                    {
                        tf.filepath = ConfigMan.pgmdatadir + "/" + entx.id + "/" + tf.filepath;
                    }
                }
                XmlSerializer xs = new XmlSerializer(typeof(AllDayTX));
                TextWriter tw = new StreamWriter(ConfigMan.pgmdata);
                xs.Serialize(tw, TxManager.alltxdata);
                tw.Close();
                // The file is written before the attachments move, so a failed move still leaves
                // the reminder saved. A file added again under the same name replaces the old one.
                Directory.CreateDirectory(ConfigMan.pgmdatadir + "/" + entx.id);
                foreach (string file in Directory.GetFiles(ConfigMan.fjpos))
                {
                    string dest = ConfigMan.pgmdatadir + "/" + entx.id + "/" + Path.GetFileName(file);
                    File.Delete(dest);
                    File.Move(file, dest);
                }
                // Reloads everything from the file just written, which also refreshes the Notes
                // strip.
                TxManager.initilize();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
