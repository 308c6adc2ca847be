using System;
using System.IO;
using System.Windows.Forms;

using mytx.V2;

namespace mytx
{
    public static class Program
    {
        /// <summary>
        /// Set by TxManager.initilize once the data file has first been loaded.
        /// </summary>
        public static bool init = false;

        /// <summary>
        /// Loads the data, then runs the login as the main form; closing it ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            logErrors();
            TxManager.initilize();
            TxManager.loginfrm = new login(0);
            Application.Run(TxManager.loginfrm);
        }

        /// <summary>
        /// Writes every unhandled error once to log.txt beside the program; called once at start.
        /// </summary>
        public static void logErrors()
        {
            Application.ThreadException += delegate(object s, System.Threading.ThreadExceptionEventArgs e)
            {
                using (StreamWriter sw = File.AppendText(Application.StartupPath + "/log.txt"))
                {
                    Program.Log(e.Exception.Message, sw);
                    sw.Close();
                }
            };
            AppDomain.CurrentDomain.UnhandledException += delegate(object s, UnhandledExceptionEventArgs e)
            {
                using (StreamWriter sw = File.AppendText(Application.StartupPath + "/log.txt"))
                {
                    Program.Log(e.ExceptionObject.ToString(), sw);
                    sw.Close();
                }
            };
        }

        public static void Log(string msg, StreamWriter sw)
        {
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg);
        }
    }
}
