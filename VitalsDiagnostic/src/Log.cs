using System;
using System.IO;
using Microsoft.VisualBasic;

namespace VitalsDiagnostic;

internal static class Log
{
    private static int _lastWrite;
    public static void LogItem(string logText)
    {
        try
        {
            // Entries are buffered as text, dots and tick count, each ended by "|", and flushed to
            // disk at most every three minutes.
            Main.sb.Append(logText);
            Main.sb.Append(".............");
            Main.sb.Append(Environment.TickCount);
            Main.sb.Append("|");
            if (Environment.TickCount > _lastWrite)
            {
                WriteLog();
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("WriteToLog Error: " + ex.Message);
        }
    }
    public static void WriteLog()
    {
        var path = mGlobal.VitalsMobilePath + "log.txt";
        try
        {
            StreamWriter log;
            if (!File.Exists(path))
            {
                log = File.CreateText(path);
            }
            else
            {
                log = File.AppendText(path);
            }
            var logItems = Main.sb.ToString().Split('|');
            // The buffer ends with "|", so the last split element is empty and is skipped.
            for (int i = 0, loopTo = logItems.GetUpperBound(0) - 1; i <= loopTo; i++)
            {
                log.WriteLine(logItems[i]);
            }
            log.Flush();
            log.Close();
            Main.sb.Remove(0, Main.sb.Length);
            _lastWrite = Environment.TickCount + 3 * 60 * 1000;
            var fileInfo = new FileInfo(path);
            // Past 2 MB the log is copied to a file named by the current time down to the minute
            // and then deleted, so the next write starts a new log.
            if (fileInfo.Length > 2 * 1024 * 1024)
            {
                File.Copy(path, mGlobal.VitalsMobilePath + "log_" + DateAndTime.Now.Year + "." + DateAndTime.Now.Month + "." + DateAndTime.Now.Day + "." + DateAndTime.Now.Hour + "." + DateAndTime.Now.Minute + ".txt");
                File.Delete(path);
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("WriteToLog Error: " + ex.Message);
        }
    }
}
