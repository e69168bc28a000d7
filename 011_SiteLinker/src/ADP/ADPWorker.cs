using System;
using System.Diagnostics;

namespace SiteLinker.ADP
{
    /// <summary>
    /// Usage reporting of the add-in: failures and timings go to the trace listeners.
    /// </summary>
    public static class ADPWorker
    {
        public enum Key
        {
            INFO_CLK_BUBBLE_RETRIEVE,
            INFO_CLK_PARSE_LMV,
        }

        /// <summary>
        /// Reports the failure, then throws it.
        /// </summary>
        public static void ReportFailureAndThrow(Exception ex)
        {
            Trace.WriteLine("SiteLinker failure: " + ex.GetType().Name + ": " + ex.Message);
            throw ex;
        }

        /// <summary>
        /// Measures the time from its creation to Report.
        /// </summary>
        public class Timer
        {
            private readonly Stopwatch m_watch = Stopwatch.StartNew();

            public void Report(Key key)
            {
                m_watch.Stop();
                Trace.WriteLine("SiteLinker " + key + ": " + m_watch.ElapsedMilliseconds + " ms");
            }
        }
    }
}
