using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;

namespace VitalsDiagnostic;

internal static partial class mGlobal
{
    public static string VitalsMobilePath = @"\Program Files\Vitals Mobile\";
    public static string? AppPath;
    public static string[]? Valves;
    public static string[]? Activities;
    public static string[]? GPS;
    public static string[]? Fields;
    public static string currentLang = "English";
    public const bool BuildStrings = false;
    public static Serial? SerialPort;

    public static Dictionary<string, string>? dictCurrentLang;
    public static Dictionary<string, string>? dictReverseLang;

    public static void GetAppPath()
    {
        // The code base is split on backslashes and every part but the last, the file name, is
        // joined back with a trailing backslash, so AppPath ends in a separator and file names can
        // be appended directly.
        string[]? CodeBase = Assembly.GetExecutingAssembly().GetName().CodeBase!.Split('\\');
        for (int i = 0; i <= CodeBase.Length - 2; i++)
        {
            AppPath = AppPath! + CodeBase[i] + '\\';
        }
    }

    public static string GetVersion()
    {
        return Assembly.GetExecutingAssembly().GetName().Version!.ToString();
    }

    public static string GetValveId(object ValveIndex)
    {
        string[]? s = Valves![Convert.ToInt32(ValveIndex)].Split('\t');
        return s[0].Replace("~", "");
    }

    public static int GetValveIndex(string ValveId)
    {
        int l = ValveId.Length;
        // Row 0 is the header line, so the search starts at 1; 0 is returned when no valve
        // matches.
        for (int i = 1, loopTo = Valves!.Length - 1; i <= loopTo; i++)
        {
            // The prefix check is a cheap filter before splitting; the exact match also accepts an
            // id stored with a trailing "~".
            if (Strings.Mid(Valves![i], 1, l) == ValveId)
            {
                var s = Valves![i].Split('\t');
                if (s[0] == ValveId | s[0] == ValveId + '~')
                {
                    return i;
                }
            }
        }
        return 0;
    }

    public static void WaitCursor()
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
    }

    public static void DefaultCursor()
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }

    public static void LoadRecord(System.Windows.Forms.ListView ListView)
    {
        string[]? p, s;
        string? RecType = Convert.ToString(ListView.Tag);
        // The tag is a type letter followed by a row number, so "V12" loads row 12 of Valves; any
        // other letter loads from Activities.
        int i = (int)Math.Round(Conversion.Val(Strings.Mid(RecType, 2)));
        if (Strings.Mid(RecType, 1, 1) == "V")
        {
            s = Valves![0].Split('\t');
            p = Valves![i].Split('\t');
            ListView.BackColor = System.Drawing.Color.White;
        }
        else
        {
            s = Activities![0].Split('\t');
            p = Activities![i].Split('\t');
            ListView.BackColor = System.Drawing.Color.LightBlue;
        }
        // Row 0 of each table holds the field names, so index 0 means a new record and every value
        // starts empty.
        if (i == 0)
        {
            p = new string[s.Length];
        }
        else
        {
            // The row is padded or cut to the header's column count so every field gets a list
            // item even when trailing tabs are missing.
            p = (string[])p.Clone();
            Array.Resize(ref p, s.Length);
        }
        ListView.BeginUpdate();
        ListView.Items.Clear();
        for (int j = 0, loopTo = s.Length - 1; j <= loopTo; j++)
        {
            var ListItem = new System.Windows.Forms.ListViewItem();
            ListItem.Text = GetString(s[j]);
            ListItem.SubItems.Add(p[j]?.Replace("~", ""));
            ListItem.SubItems.Add(s[j]);
            // The raw stored value, with any "~" marker, is kept in the tag so RecordModified can
            // compare edits against it.
            ListItem.Tag = p[j];
            ListView.Items.Add(ListItem);
        }
        ListView.EndUpdate();
    }

    public static bool RecordModified(System.Windows.Forms.ListView ListView)
    {
        bool returnValue = false;
        foreach (System.Windows.Forms.ListViewItem item in ListView.Items)
        {
            string old_value = Convert.ToString(item.Tag);
            string new_value = item.SubItems[1].Text;
            // A value counts as unchanged if it matches the stored one or the stored one minus its
            // trailing "~" marker.
            if (!(old_value == new_value) & !(old_value == new_value + "~"))
            {
                returnValue = true;
                break;
            }
        }
        return returnValue;
    }

    public static bool LoadDatabase()
    {
        Valves = [];
        Activities = [];
        GPS = [];
        try
        {
            Settings.GetSettings(false);
            Settings.Version = GetVersion();
            var sr = new StreamReader(AppPath + "valves.txt");
            Valves = new string[1001];
            int i = 0;
            while (true)
            {
                string? s = sr.ReadLine();
                // Valves and activities stop at the first empty line, while gps.txt below stops
                // only at end of file, so blank GPS lines are kept.
                if (string.IsNullOrEmpty(s))
                {
                    break;
                }

                // The array grows in steps of 1001 slots and is trimmed to the rows read once the
                // file ends.
                if (i > Valves.Length - 1)
                {
                    Valves = (string[])Valves.Clone();
                    Array.Resize(ref Valves, i + 1001);
                }
                Valves[i] = s!;
                i++;
            }
            Valves = (string[])Valves.Clone();
            Array.Resize(ref Valves, i - 1 + 1);
            sr.Close();
            sr = new StreamReader(AppPath + "activities.txt");
            Activities = new string[1001];
            i = 0;
            while (true)
            {
                string? s = sr.ReadLine();
                if (string.IsNullOrEmpty(s))
                {
                    break;
                }

                if (i > Activities.Length - 1)
                {
                    Activities = (string[])Activities.Clone();
                    Array.Resize(ref Activities, i + 1001);
                }
                Activities[i] = s!;
                i++;
            }
            Activities = (string[])Activities.Clone();
            Array.Resize(ref Activities, i - 1 + 1);
            sr.Close();
            sr = new StreamReader(AppPath + "gps.txt");
            GPS = new string[1001];
            i = 0;
            while (true)
            {
                string? s = sr.ReadLine();
                if (s == null)
                {
                    break;
                }
                if (i > GPS.Length - 1)
                {
                    GPS = (string[])GPS.Clone();
                    Array.Resize(ref GPS, i + 1001);
                }
                GPS[i] = s!;
                i++;
            }
            GPS = (string[])GPS.Clone();
            Array.Resize(ref GPS, i - 1 + 1);
            sr.Close();
            sr = new StreamReader(AppPath + "fields.txt");
            // Each fields.txt line is tab separated as name, caption, data type; GetCaption and
            // GetDataType read columns 1 and 2.
            Fields = sr.ReadToEnd().Split(new[] { "\r\n" }, StringSplitOptions.None);
            sr.Close();
            return true;
        }
        catch (Exception)
        {
            // Any failure while loading shows one message and exits the application, so false
            // reaches callers only as the app is closing.
            Interaction.MsgBox(Translation.Translate("One or more data files are missing.") + " " + Translation.Translate("Please synchronize device with Vitals Desktop."), MsgBoxStyle.OkOnly);
            System.Windows.Forms.Application.Exit();
        }
        return false;
    }

    public static string GetCaption(string FieldName)
    {
        string returnValue = FieldName;
        for (int i = 0, loopTo = Fields!.Length - 1; i <= loopTo; i++)
        {
            string[]? s = Fields![i].Split('\t');
            if (s[0] == FieldName)
            {
                return s[1];
            }
        }
        return returnValue;
    }

    public static string GetDataType(string FieldName)
    {
        // Fields not listed in fields.txt fall back to the "Text20" type, and GetCaption falls
        // back to the field name itself.
        string returnValue = "Text20";
        for (int i = 0, loopTo = Fields!.Length - 1; i <= loopTo; i++)
        {
            string[]? s = Fields![i].Split('\t');
            if (s[0] == FieldName)
            {
                return s[2];
            }
        }
        return returnValue;
    }
}
