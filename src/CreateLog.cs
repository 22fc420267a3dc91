/*
 * Appends caller-supplied text to a log file on a fixed drive and returns that text; failures
 * surface as a message box instead of an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MyAddin_new
{
    class CreateLog
    { 
        public string CreateLoger(string logtext)
        {
            try          
            {
                // Removable, network and optical drives are excluded, and the order is whatever
                // DriveInfo.GetDrives reports.
                DriveInfo[] fixedDrives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed).ToArray();
                if (fixedDrives.Count() > 1)
                {
                    // Uses the second fixed drive; with one fixed drive nothing is logged.
                    string _path = fixedDrives[1] + @"\Intelliverselog.txt";
                    if (!File.Exists(_path))
                    {                        
                        FileStream fs = File.Create(_path);
                        fs.Close();
                        File.AppendAllText(_path, logtext);
                    }
                    else
                    {
                        // Text is appended verbatim, with no newline or timestamp, so successive
                        // entries run together.
                        File.AppendAllText(_path, logtext);
                    }
                }
             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Returned even when the write failed or nothing was logged.
            return logtext;
        }
    }
}
