using System;
using System.IO;

namespace VitalsDiagnostic;

// Application settings, read from settings.txt in the program's folder, one "name=value" a line:
// Port (the serial port to the machine), Machine (its model name) and Mode (its protocol mode).
internal static class Settings
{
    public static string Version { get; set; } = "";
    public static string PortName = "";
    public static string MachineName = "";
    public static int Mode;

    // The flag's meaning is not known from the one caller, which passes false; it changes nothing
    // here. A missing or unreadable file throws, which LoadDatabase reports.
    public static void GetSettings(bool Flag)
    {
        foreach (string line in File.ReadAllLines(mGlobal.AppPath + "settings.txt"))
        {
            int i = line.IndexOf('=');
            if (i < 0)
            {
                continue;
            }
            string value = line.Substring(i + 1).Trim();
            switch (line.Substring(0, i).Trim())
            {
                case "Port":
                    PortName = value;
                    break;
                case "Machine":
                    MachineName = value;
                    break;
                case "Mode":
                    Mode = Convert.ToInt32(value);
                    break;
            }
        }
    }
}
