// Stand-in for the CAD host API: base of the arguments of the host's events.
using System;

namespace Autodesk.Revit.DB.Events
{
    public class RevitAPIEventArgs : EventArgs
    {
        private bool m_cancelled;

        public bool Cancellable { get; protected set; }
        public bool IsCancelled() { return m_cancelled; }

        /// <summary>Cancels a cancellable (pre-) event.</summary>
        protected void DoCancel()
        {
            if (!Cancellable)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The event is not cancellable.");
            m_cancelled = true;
        }
    }
}
