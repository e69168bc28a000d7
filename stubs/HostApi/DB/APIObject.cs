// Stand-in for the CAD host API: the base of the host's API objects, disposable.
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

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
