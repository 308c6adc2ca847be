using System;
using System.Text;
using System.Net;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using DataModel;

namespace mytx
{
    public class GGXX
    {
        /// <summary>
        /// Loads the announcement on a background thread so the form is not blocked by the web
        /// request.
        /// </summary>
        public static void FillControlWithGG(Control ctrl, string url)
        {
            GgObject ggo = new GgObject();
            ggo.control = ctrl;
            ggo.url = url;
            Thread td =new Thread(getGG);
            td.Start(ggo);
        }
        static void getGG(Object a)
        {
            //在这里必须关掉这个静态属性,不然会提示出错
            Control.CheckForIllegalCrossThreadCalls = false;
            HttpWebResponse hwp = null;
            try
            {
                WebRequest wr = HttpWebRequest.Create(((GgObject)a).url);
                hwp = (HttpWebResponse)wr.GetResponse();
                Stream sm = hwp.GetResponseStream();
                // The page is read as GB2312 text.
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("GB2312");
                StreamReader reader = new StreamReader(sm, enc);
                string XmlData = reader.ReadToEnd();
                // Text between the first <gg> and the </gg> after it is shown; if either tag is
                // missing, IndexOf or Substring throws and the fallback text is shown.
                int pos_start = XmlData.IndexOf("<gg>");
                int pos_end = XmlData.IndexOf("</gg>", pos_start);
                string info = XmlData.Substring(pos_start + 4, pos_end - pos_start - 4);
                reader.Close();
                sm.Close();
                ((GgObject)a).control.Text = info;
            }
            catch (Exception)
            {
                ((GgObject)a).control.Text = "联系方式：QQ10000000  Email:contact@mail.example" + "\r\n" + "主页：http://home.example/";
            }
            finally
            {
                // Closing the response closes its stream, also when reading or the tags fail.
                if (hwp != null) hwp.Close();
            }

        }
    }
}
