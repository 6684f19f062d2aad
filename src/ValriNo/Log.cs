using System;
using System.Diagnostics;

namespace ValriNo
{
    public static class Log
    {
        /// <summary>
        /// Writes the message to the trace listeners, preceded by its level; the message is built
        /// only when written.
        /// </summary>
        public static void Write(LogLevel level, Func<string> message)
        {
            Trace.WriteLine(level + ": " + message());
        }
    }
}
