/*
 * Shared helpers for the forms: applying the background image, closing on Escape, matching a
 * reminder's date fields against a query range, and making a one-line subject from reminder text.
 */
using System;
using System.Windows.Forms;

using DataModel;

namespace mytx
{
    public class CommonMethod
    {
        /// <summary>
        /// Only direct children get the background; controls nested inside them are not visited.
        /// </summary>
        public static void setBG(Control con)
        {
            foreach (Control c in con.Controls)
            {
                _setBG(c);
            }
            _setBG(con);
        }

        private static void _setBG(System.Windows.Forms.Control c)
        {
            c.BackgroundImage = Resource1.bg;
            // The type check is exact, so subclasses such as LinkLabel do not get the label image.
            if (c.GetType().Equals(typeof(Label)))
            {
                ((Label)c).Image = Resource1.bg;
            }
            if (c.GetType().Equals(typeof(ListView)))
            {
                ((ListView)c).BackgroundImageTiled = true;
            }
        }

        public static void PressEscapKey(Form frm, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                frm.Close();
            }
        }

        /// <summary>
        /// Year 0 and month 0 match any value, and day 0 matches any day. Day -1 matches only when
        /// qryjz ends its month: the 30th of a 30-day month plus one day has Day 1, so it passes.
        /// </summary>
        public static bool inqueryZone(DateTime qryks, DateTime qryjz, TxData tx)
        {
            if (tx.year != 0)
            {
                if (tx.year < qryks.Year || tx.year > qryjz.Year)
                {
                    return false;
                }
            }
            if (tx.month != 0)
            {
                if (tx.month < qryks.Month || tx.month > qryjz.Month)
                {
                    return false;
                }
            }
            if (tx.day == -1)
            {
                if (qryjz.AddDays(1).Day != 1)
                {
                    return false;
                }
            }
            // The day range is for days above 0.
            if (tx.day > 0)
            {
                if (tx.day < qryks.Day || tx.day > qryjz.Day)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Drops the &lt;br&gt; markers and keeps at most the first 50 characters.
        /// </summary>
        public static string getSubject(string txnr)
        {
            int sji = 50;
            string a = txnr.Replace("<br>", "");
            if (a.Length > sji)
            {
                a = a.Substring(0, sji);
            }
            return a;
        }
    }
}
