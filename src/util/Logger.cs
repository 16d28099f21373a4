using System.Diagnostics;

namespace com.selmeren.util
{
    /// <summary>
    /// The client's log: lines go to the trace listeners the host has set up.
    /// </summary>
    public static class Logger
    {
        public static void debug(string message)
        {
            Trace.WriteLine(message, "debug");
        }
    }
}
