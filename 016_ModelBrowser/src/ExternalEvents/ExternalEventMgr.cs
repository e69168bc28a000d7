using Autodesk.Bcg;
using Autodesk.Bcg.Diagnostics;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace ModelBrowser.ExternalEvents
{
    /// <summary>
    /// A class which manage the external events by utilizing an event dictionary.
    /// </summary>
    public class ExternalEventMgr
    {
        /// <summary>
        /// This is the Revit agnostic logging item for the external events.
        /// </summary>
        public static LogItem externalEventLogItem = ApplicationServices.Context.GetNewLogItem();

        /// <summary>
        /// A dictionary of <ExternalEventTaskType, ExternalEvent>
        /// </summary>
        Dictionary<ExternalEventTaskType, ExternalEvent> m_events = new Dictionary<ExternalEventTaskType, ExternalEvent>();

        /// <summary>
        /// A dictionary of <ExternalEventTaskType, EventHandler>
        /// </summary>
        Dictionary<ExternalEventTaskType, IExternalEventHandler> m_eventHandlers = new Dictionary<ExternalEventTaskType, IExternalEventHandler>();

        /// <summary>
        /// A dictionary of <ExternalEventTaskType, ExternalEventParameters>
        /// </summary>
        Dictionary<ExternalEventTaskType, ExternalEventParameters> m_params = new Dictionary<ExternalEventTaskType, ExternalEventParameters>();

        /// <summary>
        /// Constructor. 
        /// </summary>
        public ExternalEventMgr()
        {
            // setup handlers
            CreateEventHandler(ExternalEventTaskType.SaveProjectToA360, new ExternalEventSaveProjectToA360());
            // Both task types get their handler and event here, and Raise indexes m_events
            // directly, so any other type throws.
            CreateEventHandler(ExternalEventTaskType.StartWorksharingAndCreateWorksets, new ExternalEventStartWorkSharingAndCreateWorksets());
        }

        /// <summary>
        /// Create an events handler based on event type, then create an external event based on the handler.
        /// The created event handler and event are insert to handler dictionary and event dictionary 
        /// accordingly.
        /// </summary>
        /// <param name="evtType"> Event type.</param>
        /// <param name="evtHandler"> Event handler.</param>
        public void CreateEventHandler(ExternalEventTaskType evtType, IExternalEventHandler evtHandler)
        {
            m_eventHandlers[evtType] = evtHandler;
            // A journalable event is used so the raise is recorded in the Revit journal and can be
            // replayed.
            m_events[evtType] = ExternalEvent.CreateJournalable(evtHandler);
        }

        /// <summary>
        /// Retrieve parameters from ExternalEventParameters class object in the parameters dictionary based on the event type.
        /// </summary>
        /// <param name="type"> event type</param>
        /// <returns> parameters stored in the ExternalEventParameters class object in the dictionary.</returns>
        public object[] GetParameters(ExternalEventTaskType type)
        {
            // Returns null both when nothing was ever raised for this type and when the stored
            // entry is null.
            if (!m_params.ContainsKey(type) || m_params[type] == null)
                return null;
            return m_params[type].GetParameters();
        }

        /// <summary>
        /// Set parameters of the ExternalEventParameters class object in the parameters dictionary based on the event type.
        /// </summary>
        /// <param name="type"> event type</param>
        /// <param name="parameters"> parameters</param>
        internal void SetParameters(ExternalEventTaskType type, object[] parameters)
        {
            // This only overwrites an entry that already exists and does nothing before the first
            // Raise for this type.
            if (!m_params.ContainsKey(type) || m_params[type] == null)
                return;
            m_params[type].SetParameters(parameters);
        }

        /// <summary>
        /// Set parameters based on event type. Then raise an external event. 
        ///     The detail of the external event handling is handled in the corresponding event handler.
        /// </summary>
        /// <param name="type"> event type </param>
        /// <param name="parameters"> parameters </param>
        /// <returns> external event request. </returns>
        public ExternalEventRequest Raise(ExternalEventTaskType type, object[] parameters)
        {
            // A pending event is disposed and replaced by a new event for the same handler,
            // so the Raise below is called on a live event.
            if (m_events[type].IsPending)
            {
                m_events[type].Dispose();
                m_events[type] = ExternalEvent.CreateJournalable(m_eventHandlers[type]);
            }

            if (!m_params.ContainsKey(type) || m_params[type] == null)
            {
                // The parameter holder is created lazily on the first Raise, and SetParameters
                // depends on it existing.
                m_params[type] = new ExternalEventParameters();
            }
            m_params[type].SetParameters(parameters);
            
            // Raise only queues the request, and the handler runs later when Revit calls Execute.
            return m_events[type].Raise();
        }

        public void RemoveAllEvents()
        {
            if (m_events != null)
            {
                // After this method all three dictionaries are null, so later calls to Raise,
                // GetParameters or SetParameters throw NullReferenceException.
                m_events.Remove(ExternalEventTaskType.StartWorksharingAndCreateWorksets);
                m_events.Remove(ExternalEventTaskType.SaveProjectToA360);
                m_events = null;

            }

            if (m_eventHandlers != null)
            {
                m_eventHandlers.Remove(ExternalEventTaskType.StartWorksharingAndCreateWorksets);
                m_eventHandlers.Remove(ExternalEventTaskType.SaveProjectToA360);
                m_eventHandlers = null;
            }

            if (m_params != null)
            {
                m_params.Remove(ExternalEventTaskType.StartWorksharingAndCreateWorksets);
                m_params.Remove(ExternalEventTaskType.SaveProjectToA360);
                m_params = null;
            }
        }
    }
}
