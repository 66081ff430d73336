// Stand-in for the outside logging library that the adaptor writes to: it writes each entry as
// one line to standard error.
using System;
using System.Diagnostics;

namespace Bloomberg.Util
{
    /// <summary>
    /// Writes one line to standard error with the level, the message and the exception's message.
    /// Never throws.
    /// </summary>
    public static class LoggerFacade
    {
        public static void SafeWrite(TraceLevel level, String message)
        {
            SafeWrite(level, message, null);
        }

        public static void SafeWrite(TraceLevel level, String message, Exception exception)
        {
            try
            {
                String line = level + ": " + message;
                if (exception != null)
                {
                    line += ": " + exception.Message;
                }
                Console.Error.WriteLine(line);
            }
            catch (Exception)
            {
                // A log write must never fail its caller.
            }
        }
    }
}
