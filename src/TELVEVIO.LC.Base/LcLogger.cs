using System.Diagnostics;

namespace TELVEVIO.LC.Logger
{
    /// <summary>
    ///     Writes the log lines of the LC assemblies to Trace
    /// </summary>
    public static class LcLogger
    {
        public static void Debug(string source, string message)
        {
            // The "Debug" category is prefixed by Trace, e.g. "Debug: Source: Enter into Cleanup".
            Trace.WriteLine(source + ": " + message, "Debug");
        }
    }
}
