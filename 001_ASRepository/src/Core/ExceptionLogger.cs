/*
 * Appends one line per call to a file in the temp folder, holding local time, the caller's context
 * text and the exception's full text; a shared lock serializes the writes.
 */
using System;
using System.Globalization;
using System.IO;

namespace ASRepository
{
    /// <summary>
    /// Appends caught exceptions to a log file in the temporary folder.
    /// </summary>
    public static class ExceptionLogger
    {
        private static readonly object _lock = new object();

        public static void LogException(string logFile, Exception ex, string context)
        {
            // Any failure to write is swallowed, so logging cannot throw into the caller's own
            // error handling.
            try
            {
                lock (_lock)
                {
                    File.AppendAllText(Path.Combine(Path.GetTempPath(), logFile),
                        string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}",
                            DateTime.Now, context, ex, Environment.NewLine));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
