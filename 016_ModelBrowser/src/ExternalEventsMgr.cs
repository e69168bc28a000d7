/*
 * Runs worker objects inside a valid Revit API context by queuing them through Revit external
 * events. A singleton manager keeps a pool of three handlers, and each handler owns one
 * ExternalEvent. Execute takes the next handler in round-robin order, stores the worker on it and
 * raises the event. Revit later calls the handler's Execute, which runs the worker and frees the
 * handler. RegisterHandlers must run before Execute because the pool starts empty, and Destroy
 * disposes the events and clears the pool.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using ModelBrowser;

namespace CEFRevitUtils.APIHandlers
{
    internal class ExternalEventHandler : IExternalEventHandler
    {
        private ExternalEvent m_event = null;

        public IExternalEventWorker Worker { get; set; } = null;
        /// <summary>
        /// A handler counts as busy from a successful raise until its Execute finishes.
        /// </summary>
        public bool InUsing => Worker != null;

        public ExternalEventHandler(bool journalable = false)
        {
            // The journalable variant records the event in Revit journals.
            m_event = journalable ? ExternalEvent.CreateJournalable(this) : ExternalEvent.Create(this);
            Worker = null;
        }

        public void Destroy()
        {
            m_event.Dispose();
        }
        public bool RaiseEvent(IExternalEventWorker theWorker)
        {
            // Each handler holds at most one pending worker, so raising while one is pending is
            // refused.
            if (InUsing) return false;
            if (theWorker == null) return false;
            Worker = theWorker;
            var er = m_event.Raise();
            if (er != ExternalEventRequest.Accepted)
            {
                // A raise that Revit does not accept clears the worker so the handler can be used
                // again.
                Worker = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// External Event Execution - Call the Worker (delegate) to execution Revit API commands in Valid API context
        /// not from a Add-In created UI window, could be Revit command UI page
        /// </summary>
        public void Execute(UIApplication app)
        {
            try
            {
                Worker.Execute(app);
            }
            finally
            {
                // Clearing in finally frees the handler even when the worker throws.
                Worker = null;
            }
        }
   
        public string GetName()
        {
            return "ModelBrowser.ExternalEventHandler";
        }
    }

    public class ExternalEventsManager
    {
        private const int HandlerPoolCount = 3;

        /// <summary>
        /// the current handler location in pool
        /// </summary>
        private int m_curIndex = 0;
        private List<ExternalEventHandler> m_handlerPool;

        private static ExternalEventsManager _instance = null;

        protected ExternalEventsManager()
        {
            // This only sets the capacity; the handlers are added by RegisterHandlers.
            m_handlerPool = new List<ExternalEventHandler>(HandlerPoolCount);
        }

        public void RegisterHandlers(bool journalable = false)
        {
            for (var i = 0; i < HandlerPoolCount; i++)
            {
                m_handlerPool.Add(new ExternalEventHandler(journalable));
            }
        }

        public void Destroy()
        {
            foreach (var handler in m_handlerPool)
            {
                handler.Destroy();
            }
            m_handlerPool.Clear();
        }
        private ExternalEventHandler FindUsableHandler()
        {
            // For example, m_curIndex 2 gives nextIndex 0. Only that slot is checked, so a busy
            // slot returns null even if other handlers are free.
            var nextIndex = (m_curIndex + 1) % HandlerPoolCount;
            if (!m_handlerPool[nextIndex].InUsing)
            {
                return m_handlerPool[nextIndex];
            }
            return null;
        }

        public bool Execute(IExternalEventWorker theWorker)
        {
            if (theWorker == null) return false;
            var handler = FindUsableHandler();
            if (handler == null) return false;
            // The index advances once a free handler is found, even if the raise then fails.
            m_curIndex = (m_curIndex + 1) % HandlerPoolCount;
            return handler.RaiseEvent(theWorker);
        }

        public static ExternalEventsManager Instance
        {
            get
            {
                // The instance is created on first access; the constructor is protected, so other
                // code reaches the manager through this property.
                if (_instance == null)
                {
                    _instance = new ExternalEventsManager();
                }
                return _instance;
            }
        }
    }
}
