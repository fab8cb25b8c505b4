namespace VitalsDiagnostic;

internal static class Translation
{
    // English is the only language: a key is its own text, except keys that name a form of a
    // text, such as "RUN UC" for the upper case "RUN". The same key always gives the same text,
    // as the Hydraulics screen reads its run state from the button caption.
    public static string Translate(string Key)
    {
        if (Key == "RUN UC")
        {
            return "RUN";
        }
        return Key;
    }
}
