using System;
using System.IO;
using System.Web;

namespace FT
{
    public class LogWriter
    {
        private static readonly object logLock = new object();

        /// <summary>
        /// Appends one timestamped line to App_Data/{category}.log; App_Data is never served
        /// and the log holds payment data.
        /// </summary>
        public static void WriteLog(string page, string method, string message, string category)
        {
            string folder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            lock (logLock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, category + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + page + " | " + method + " | " + message + Environment.NewLine);
            }
        }
    }
}
