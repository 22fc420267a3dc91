/*
 * Appends lines to two text files in the user's temp folder, one for exceptions and one for
 * general messages. The file is opened and closed on each call, and any failure while writing is
 * silently swallowed.
 */
using System;
using System.IO;

namespace MyAddin_new
{
    static class LogWriter
    {
        public static void WriteErrorLog(Exception ex)
        {
            StreamWriter sw = null; 
            try
            {
                // The entry is local time, a colon, the trimmed exception source (blank when
                // null), a semicolon, then the trimmed message.
                string sLogFormat = DateTime.Now.ToString() + ":" + ex.Source?.Trim() + ";" + ex.Message.Trim();
                string sPathName = Path.GetTempPath();
                sw = new StreamWriter(sPathName + @"\IntelliTrackerErrorLogFile.txt", true);
                sw.WriteLine(sLogFormat);
                sw.Flush();
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        public static void SchedulerLog(string msg)
        {
            StreamWriter sw = null;
            try
            {
                string sPathName = Path.GetTempPath();                
                sw = new StreamWriter(sPathName + @"\IntelliTrackerLogFile.txt", true);
                // The timestamp follows the message directly, with no separator.
                sw.WriteLine(msg + DateTime.Now.ToString());
                sw.Flush();
                sw.Close();
            }
            catch (Exception)
            { 
            
            }
        }
    }
}
