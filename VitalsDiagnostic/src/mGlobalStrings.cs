namespace VitalsDiagnostic;

internal static partial class mGlobal
{
    // The text shown for a field: its caption from fields.txt, translated.
    public static string GetString(string FieldName)
    {
        return Translation.Translate(GetCaption(FieldName));
    }
}
