using System.Text;

namespace VitalsDiagnostic;

internal static class Main
{
    // Log lines not yet written to log.txt (see Log).
    public static StringBuilder sb = new StringBuilder();
}
