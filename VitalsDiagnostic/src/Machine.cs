using System.Threading;

namespace VitalsDiagnostic;

// The connected machine: its model name from the settings, and the latest transducer readings,
// which Serial sets before it raises TransducerReading.
internal static class Machine
{
    public static int ADC1;
    public static int ADC2;
    public static string ZT = "";

    public static string GetMachineName()
    {
        return Settings.MachineName;
    }

    public static void Pause(int ms)
    {
        Thread.Sleep(ms);
    }
}
