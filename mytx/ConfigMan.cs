/*
 * Paths under the startup folder: a staging folder whose files saveTX moves into each reminder's
 * data subfolder, the serialized data file and a log file, plus the title text.
 */
namespace mytx
{
    public class ConfigMan
    {
        public static string fjpos = System.Windows.Forms.Application.StartupPath + "\\temp";
        public static string pgmdatadir = System.Windows.Forms.Application.StartupPath + "/data";
        public static string pgmdata = System.Windows.Forms.Application.StartupPath + "/data/txpop.dll";
        public static string logfile = System.Windows.Forms.Application.StartupPath + "/data/log.dll";
        public static string version = "CYN桌面提醒管理V1.3";
    }
}
