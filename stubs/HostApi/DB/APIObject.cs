// Stand-in for the CAD host API: the base of the host's API objects. Disposing runs
// Dispose(true) once and marks the object as disposed.
namespace Autodesk.Revit.DB
{
    using System;

    public class APIObject : IDisposable
    {
        private readonly object m_proxy;

        protected APIObject()
        {
        }

        /// <summary>Wraps the host's proxy of the object; null when there is none.</summary>
        protected APIObject(object proxy)
        {
            m_proxy = proxy;
        }

        public bool IsDisposed { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            IsDisposed = true;
        }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
