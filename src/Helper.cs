using System;
using System.Windows.Forms;
using System.IO;

namespace SelsaRo.U8.Ex.ResourceServer
{
    /// <summary>
    /// Opens pages in compiled HTML help files and appends log lines; every failure is swallowed,
    /// so none of these calls throws. The help file path is built from the running executable's
    /// folder plus a fixed Help subfolder, and the topic name is the given number plus ".htm". For
    /// example, 1203 opens topic "1203.htm".
    /// </summary>
    public class Helper
    {
     

        public  static void ShowHelp(Control parent,int ihelp)
        {
            try
            {
                // Any error, such as a missing help file, is ignored silently.
                Help.ShowHelp(parent, HelpURL, ihelp.ToString() + ".htm");
            }
            catch
            {
            }
        }

        public static void ShowHelp(Control parent, int ihelp,string cSystemID)
        {
            try
            {
                // The same topic naming applies, but the file is chosen by GetHelpURL. A null
                // system ID throws in ToLower and is swallowed here.
                Help.ShowHelp(parent, GetHelpURL(cSystemID), ihelp.ToString() + ".htm");
            }
            catch
            {
            }
        }



        public static string HelpURL
        {
            get
            {
                string curPath = Application.ExecutablePath;
                int n = curPath.LastIndexOf(Path.DirectorySeparatorChar);
    
                return curPath.Substring(0, n) + "\\Help\\EX_zh-CN.chm";
            }
        }

        public static string GetHelpURL(string cSystemID)
        {
            string curPath = Application.ExecutablePath;
            int n = curPath.LastIndexOf(Path.DirectorySeparatorChar);
     
            // The match ignores case, so "IM" and "Im" both select the IM file, and every other ID
            // falls back to the EX file.
            if (cSystemID.ToLower() == "im")  
                return curPath.Substring(0, n) + "\\Help\\IM_zh-CN.chm";
            else
                return curPath.Substring(0, n) + "\\Help\\EX_zh-CN.chm";

        }



        public static void Log(string info)
        {
            try
            {
                // Opened in append mode, so each call adds one timestamped line to the fixed file.
                StreamWriter sw = new StreamWriter(@"C:\U8SOFT\CKGL\LOG.TXT", true);
                 sw.WriteLine("Date:" + DateTime.Now.ToString()+" " + "INFO:" + info);
                sw.Close();
            }
            catch 
            {
            }

        }

    }
}
