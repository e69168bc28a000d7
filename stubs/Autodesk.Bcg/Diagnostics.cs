// Stand-in for the cloud client base library (Autodesk.Bcg.Diagnostics): a log item collecting
// named values and a timer that records elapsed times into it.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Autodesk.Bcg.Diagnostics
{
    public class LogItem
    {
        private readonly List<KeyValuePair<string, string>> m_values = new List<KeyValuePair<string, string>>();

        public void Add(string name, string value)
        {
            lock (m_values)
            {
                m_values.Add(new KeyValuePair<string, string>(name, value));
            }
        }
    }

    public class LogTimer : IDisposable
    {
        private readonly LogItem m_item;
        private Stopwatch m_watch = new Stopwatch();

        public LogTimer(LogItem item)
        {
            m_item = item;
        }

        public long ElapsedMilliseconds
        {
            get { return m_watch.ElapsedMilliseconds; }
        }

        public void Start()
        {
            m_watch.Start();
        }

        public void Stop()
        {
            m_watch.Stop();
        }

        /// <summary>Writes the elapsed time so far into the log item.</summary>
        public void Record()
        {
            if (m_item != null)
            {
                m_item.Add("ElapsedMilliseconds", m_watch.ElapsedMilliseconds.ToString());
            }
        }

        public void Dispose()
        {
            m_watch.Stop();
        }
    }
}
