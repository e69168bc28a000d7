// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): the in-memory IFC file being exported.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCFile
    {
        private readonly List<IFCAnyHandle> m_instances = new List<IFCAnyHandle>();
        private int m_lastId;

        /// <summary>Host-only: the exporter creates the file before calling external exporters.</summary>
        public IFCFile() { }

        public IFCAnyHandle CreateInstance(string typeName)
        {
            var h = new IFCAnyHandle(this, typeName, ++m_lastId);
            m_instances.Add(h);
            return h;
        }

        public void Delete(IFCAnyHandle handle) { m_instances.Remove(handle); }

        internal bool Contains(IFCAnyHandle handle) { return m_instances.Contains(handle); }

        public IList<IFCAnyHandle> GetInstances() { return m_instances.ToList(); }

        public IList<IFCAnyHandle> GetInstances(string typeName) { return m_instances.Where(h => h.TypeName == typeName).ToList(); }
    }
}
