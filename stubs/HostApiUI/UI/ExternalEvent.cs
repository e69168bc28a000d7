// Stand-in for the CAD host API: an event a modeless add-in raises so that the host calls its handler when the
// host is ready (in a valid API context). Raised events wait until the host runs them (host-only RunPending).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public class ExternalEvent : IDisposable
    {
        private static readonly List<ExternalEvent> s_pending = new List<ExternalEvent>();
        private IExternalEventHandler m_handler;

        private ExternalEvent(IExternalEventHandler handler, bool journalable)
        {
            m_handler = handler;
            IsJournalable = journalable;
        }

        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            if (handler == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException("handler");
            return new ExternalEvent(handler, false);
        }

        /// <summary>Like Create; the host also records the raising in the journal.</summary>
        public static ExternalEvent CreateJournalable(IExternalEventHandler handler)
        {
            if (handler == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException("handler");
            return new ExternalEvent(handler, true);
        }

        public bool IsJournalable { get; private set; }

        public bool IsPending { get { lock (s_pending) return s_pending.Contains(this); } }

        /// <summary>Asks the host to run the handler; a disposed event is denied, a pending one stays pending.</summary>
        public ExternalEventRequest Raise()
        {
            if (m_handler == null) return ExternalEventRequest.Denied;
            lock (s_pending)
            {
                if (s_pending.Contains(this)) return ExternalEventRequest.Pending;
                s_pending.Add(this);
            }
            return ExternalEventRequest.Accepted;
        }

        public void Dispose()
        {
            m_handler = null;
            lock (s_pending) s_pending.Remove(this);
        }

        /// <summary>Host-only: the host is ready; runs the handlers of the raised events in order. Returns how many ran.</summary>
        public static int RunPending(UIApplication app)
        {
            int count = 0;
            while (true)
            {
                ExternalEvent next;
                lock (s_pending)
                {
                    if (s_pending.Count == 0) return count;
                    next = s_pending[0];
                    s_pending.RemoveAt(0);
                }
                IExternalEventHandler handler = next.m_handler;
                if (handler == null) continue;
                if (next.IsJournalable)
                    app.Application.WriteJournalComment("ExternalEvent " + handler.GetName(), false);
                handler.Execute(app);
                count++;
            }
        }
    }
}
