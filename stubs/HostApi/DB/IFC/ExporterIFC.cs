// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): the host's IFC export session handed to external exporters.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.IFC
{
    public class ExporterIFC
    {
        private readonly IFCFile m_file;
        private readonly IDictionary<string, string> m_options;
        private IFCAnyHandle m_context;

        /// <summary>Host-only: the host's exporter creates the session around its file and options.</summary>
        public ExporterIFC(IFCFile file, IDictionary<string, string> options)
        {
            m_file = file;
            m_options = options ?? new Dictionary<string, string>();
        }

        public IFCFile GetFile() { return m_file; }

        public IDictionary<string, string> GetOptions() { return m_options; }

        /// <summary>The 3D geometric representation context, created on first request.</summary>
        public IFCAnyHandle Get3DContextHandle(string contextId)
        {
            if (m_context == null && m_file != null)
            {
                m_context = m_file.CreateInstance("IfcGeometricRepresentationContext");
                m_context.SetAttribute("ContextType", IFCData.CreateString("Model"));
                m_context.SetAttribute("CoordinateSpaceDimension", IFCData.CreateInteger(3));
            }
            return m_context;
        }
    }
}
