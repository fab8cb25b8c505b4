// Receiver stand-in (stubs/, not part of the programs): the control board on PORTC, reached
// with $JRELAY,PORTC,<command>. Families without a control version have none and stay silent.
// It answers $MENUREPLY and $JVERSION, the Vector's $JQUERYMODE and $JN2KSETUP, and on an S320
// the accessory settings: $JAUTH, $JBUZZER, $POWERSTATE, $JUTCOFFSET, $JTILT, $JBLUETOOTH,
// $JRADIO, $APNCFG, $GSMCFG, $JSMS and $GSM,STATUS.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ReceiverStandIn
{
    public sealed partial class Receiver
    {
        static readonly string[] RadioKeys = { "VERSION", "POWER", "FREQUENCY", "CHANNELSPACING", "MODES", "MODE", "BASEOUTPUT", "CHANNEL" };

        void RegisterControlBoardCommands()
        {
            relayCommands["$MENUREPLY"] = (f, l) => new[] { "$>MENUREPLY," + (f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "") };
            relayCommands["$JVERSION"] = (f, l) => new[] { "$>JVERSION," + State.ControlVersion };
            relayCommands["$JQUERYMODE"] = (f, l) => Setting(f, ref State.QueryMode, v => v == "0" || v == "1", "$>JQUERYMODE,");
            relayCommands["$JN2KSETUP"] = N2kSetup;
            relayCommands["$JAUTH"] = (f, l) => S320Only(() => new[] { "$>JAUTH,BLUETOOTH,SD,UHFRADIO,GSM,20991231" });
            relayCommands["$JBUZZER"] = (f, l) => S320Only(() => OnOff(f, ref State.S320.Buzzer, "$>JBUZZER,"));
            relayCommands["$POWERSTATE"] = PowerState;
            relayCommands["$JUTCOFFSET"] = (f, l) => S320Only(() => Setting(f, ref State.S320.UtcOffset, v => { int h; return int.TryParse(v, out h) && h >= -12 && h <= 12; }, "$>JUTCOFFSET,"));
            relayCommands["$JTILT"] = Tilt;
            relayCommands["$JBLUETOOTH"] = Bluetooth;
            relayCommands["$JRADIO"] = Radio;
            relayCommands["$APNCFG"] = Apn;
            relayCommands["$GSMCFG"] = GsmConfig;
            relayCommands["$JSMS"] = Sms;
            relayCommands["$GSM"] = Gsm;
        }

        IEnumerable<string> S320Only(Func<IEnumerable<string>> answer)
        {
            return State.ControlVersion.StartsWith("S320") ? answer() : new[] { "$> Unrecognized command" };
        }

        static IEnumerable<string> OnOff(string[] f, ref string value, string prefix)
        {
            if (f.Length > 1)
            {
                string v = f[1].Trim().ToUpperInvariant();
                if (v != "ON" && v != "OFF")
                    return Invalid(f);
                value = v == "ON" ? "On" : "Off";
            }
            return new[] { prefix + value };
        }

        IEnumerable<string> N2kSetup(string[] f, Session l)
        {
            if (f.Length < 2 || !State.N2k.ContainsKey(f[1].Trim().ToUpperInvariant()))
                return Invalid(f);
            string key = f[1].Trim().ToUpperInvariant();
            if (f.Length > 2)
                State.N2k[key] = f[2].Trim();
            return new[] { "$>JN2KSETUP," + key + "," + State.N2k[key] };
        }

        IEnumerable<string> PowerState(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                if (f.Length > 2)
                {
                    string dev = f[1].Trim().ToUpperInvariant(), v = f[2].Trim().ToUpperInvariant();
                    if (v != "ON" && v != "OFF")
                        return Invalid(f);
                    if (dev == "BLUETOOTH") s.PowerBluetooth = v == "ON";
                    else if (dev == "UHFRADIO") s.PowerUhf = v == "ON";
                    else if (dev == "GSM") s.PowerGsm = v == "ON";
                    else return Invalid(f);
                }
                return new[] { "$>POWERSTATE,BLUETOOTH=" + (s.PowerBluetooth ? "ON" : "OFF") + ",UHFRADIO=" + (s.PowerUhf ? "ON" : "OFF") + ",GSM=" + (s.PowerGsm ? "ON" : "OFF") };
            });
        }

        IEnumerable<string> Tilt(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                string what = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
                if (what == "CALIBRATE")
                {
                    if (f.Length > 2)
                    {
                        if (f[2].Trim().ToUpperInvariant() != "RESET")
                            return Invalid(f);
                        s.CalibrateX = "0.00";
                        s.CalibrateY = "0.00";
                    }
                    return new[] { "$>JTILT,CALIBRATE," + s.CalibrateX + "," + s.CalibrateY };
                }
                if (what == "CONFIG")
                {
                    if (f.Length > 3)
                    {
                        if (!IsNumber(f[2]) || !IsNumber(f[3]))
                            return Invalid(f);
                        s.TiltX = f[2].Trim();
                        s.TiltY = f[3].Trim();
                        // Calibrating against the new mounting tilt.
                        s.CalibrateX = (double.Parse(s.TiltX, Inv) * 0.1).ToString("0.00", Inv);
                        s.CalibrateY = (double.Parse(s.TiltY, Inv) * 0.1).ToString("0.00", Inv);
                    }
                    return new[] { "$>JTILT,CONFIG," + s.TiltX + "," + s.TiltY };
                }
                return Invalid(f);
            });
        }

        IEnumerable<string> Bluetooth(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                string what = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
                string v = f.Length > 2 ? f[2].Trim() : null;
                switch (what)
                {
                    case "NAME":
                        if (v != null) s.BtName = v;
                        return new[] { "$>JBLUETOOTH,NAME," + s.BtName };
                    case "PIN":
                        if (v != null)
                        {
                            if (v.Length != 4 || !v.All(char.IsDigit))
                                return Invalid(f);
                            s.BtPin = v;
                        }
                        return new[] { "$>JBLUETOOTH,PIN," + s.BtPin };
                    case "MAC":
                        return new[] { "$>JBLUETOOTH,MAC," + s.BtMac };
                }
                return Invalid(f);
            });
        }

        IEnumerable<string> Radio(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                string key = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
                if (!RadioKeys.Contains(key))
                    return Invalid(f);
                if (f.Length > 2)
                {
                    string v = f[2].Trim();
                    switch (key)
                    {
                        case "POWER": s.RadioPower = v; break;
                        case "FREQUENCY": s.RadioFrequency = v; break;
                        case "CHANNELSPACING": s.RadioSpacing = v; break;
                        case "MODE":
                            if (!s.RadioModes.Split(',').Contains(v.ToUpperInvariant()))
                                return Invalid(f);
                            s.RadioMode = v.ToUpperInvariant();
                            break;
                        case "BASEOUTPUT": s.RadioBaseOutput = v.ToUpperInvariant(); break;
                        case "CHANNEL": s.RadioChannel = v; break;
                        default: return Invalid(f);
                    }
                }
                switch (key)
                {
                    case "VERSION": return new[] { "$>JRADIO,VERSION," + s.RadioVersion };
                    case "POWER": return new[] { "$>JRADIO,POWER," + s.RadioPower };
                    case "FREQUENCY": return new[] { "$>JRADIO,FREQUENCY," + s.RadioFrequency + "," + s.RadioSpacing };
                    case "CHANNELSPACING": return new[] { "$>JRADIO,CHANNELSPACING," + s.RadioSpacing };
                    case "MODES": return new[] { "$>JRADIO,MODES," + s.RadioModes };
                    case "MODE": return new[] { "$>JRADIO,MODE," + s.RadioMode };
                    case "BASEOUTPUT": return new[] { "$>JRADIO,BASEOUTPUT," + s.RadioBaseOutput };
                    default: return new[] { "$>JRADIO,CHANNEL," + s.RadioChannel };
                }
            });
        }

        IEnumerable<string> Apn(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                if (f.Length > 1)
                {
                    s.Apn = f[1].Trim();
                    s.ApnUser = f.Length > 2 ? f[2].Trim() : "";
                    s.ApnPassword = f.Length > 3 ? f[3].Trim() : "";
                }
                string line = "$>APNCFG," + s.Apn;
                if (s.ApnUser != "" || s.ApnPassword != "") line += "," + s.ApnUser;
                if (s.ApnPassword != "") line += "," + s.ApnPassword;
                return new[] { line };
            });
        }

        /// <summary>
        /// $GSMCFG reports the stored setup of each connection mode, the mode in use last, so the
        /// program learns every mode's fields and ends on the active one.
        /// </summary>
        IEnumerable<string> GsmConfig(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                if (f.Length > 1)
                {
                    string mode = f[1].Trim().ToUpperInvariant();
                    string[] rest = f.Skip(2).Select(x => x.Trim()).ToArray();
                    switch (mode)
                    {
                        case "IDLE": break;
                        case "DIRECT": if (rest.Length < 1) return Invalid(f); break;
                        case "LINK": if (rest.Length < 1) return Invalid(f); break;
                        case "NTRIP": case "SERVER": if (rest.Length < 2) return Invalid(f); break;
                        default: return Invalid(f);
                    }
                    s.GsmMode = mode;
                    if (mode != "IDLE")
                        s.GsmModeLines[mode] = mode + "," + string.Join(",", rest);
                }
                var lines = s.GsmModeLines.Where(kv => kv.Key != s.GsmMode).Select(kv => "$>GSMCFG," + kv.Value).ToList();
                lines.Add("$>GSMCFG," + (s.GsmMode == "IDLE" ? "IDLE" : s.GsmModeLines[s.GsmMode]));
                return lines;
            });
        }

        IEnumerable<string> Sms(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                string what = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
                if (what == "SEND")
                {
                    if (f.Length < 4 || !s.PowerGsm)
                        return new[] { "$>JSMS,SEND,FAILED" };
                    s.SmsSent.Add(f[2].Trim() + "," + string.Join(",", f.Skip(3)));
                    return new[] { "$>JSMS,SEND,OK" };
                }
                if (what != "CONFIG")
                    return Invalid(f);
                if (f.Length > 2)
                {
                    int slot;
                    if (!int.TryParse(f[2].Trim(), out slot) || slot < 1 || slot > 3 || f.Length < 6)
                        return Invalid(f);
                    s.SmsSlots[slot - 1] = new[] { f[3].Trim(), f[4].Trim(), f[5].Trim() };
                    return new[] { SmsLine(s, slot) };
                }
                return Enumerable.Range(1, 3).Select(i => SmsLine(s, i)).ToList();
            });
        }

        static string SmsLine(S320State s, int slot)
        {
            string[] x = s.SmsSlots[slot - 1];
            return "$>JSMS,CONFIG,LINK," + slot + "," + x[0] + "," + x[1] + "," + x[2];
        }

        IEnumerable<string> Gsm(string[] f, Session l)
        {
            return S320Only(() =>
            {
                S320State s = State.S320;
                string what = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
                if (what != "STATUS")
                    return Invalid(f);
                if (!s.PowerGsm)
                    return new[] { "$>GSM,STATUS,Powered off" };
                int signal = 14 + (int)(4 * Math.Sin(DateTime.UtcNow.TimeOfDay.TotalSeconds / 20));
                string link = s.GsmMode == "IDLE" ? "Idle" : s.GsmMode + " connected";
                return new[] { "$>GSM,STATUS,Registered signal " + signal + " " + link };
            });
        }
    }
}
