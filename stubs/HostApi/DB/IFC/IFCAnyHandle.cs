// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): a handle to one instance of the IFC file being written, holding its attributes by name.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCAnyHandle
    {
        private readonly Dictionary<string, IFCData> m_attributes = new Dictionary<string, IFCData>();

        internal IFCAnyHandle(IFCFile file, string typeName, int stepId)
        {
            File = file;
            TypeName = typeName;
            StepId = stepId;
        }

        public IFCFile File { get; private set; }
        public string TypeName { get; private set; }
        public int StepId { get; private set; }
        public bool HasValue { get { return File != null && File.Contains(this); } }

        public int Id { get { return StepId; } }

        /// <summary>
        /// Only an exact type-name match counts in this stub, so IfcWall is no subtype of
        /// IfcElement; the host follows IFC schema inheritance.
        /// </summary>
        public bool IsSubTypeOf(string typeName) { return TypeName == typeName; }

        public void SetAttribute(string name, IFCData value)
        {
            if (value == null)
                m_attributes.Remove(name);
            else
                m_attributes[name] = value;
        }

        public IFCData GetAttribute(string name)
        {
            IFCData value;
            return m_attributes.TryGetValue(name, out value) ? value : null;
        }

        public override string ToString()
        {
            return "#" + StepId + "=" + TypeName.ToUpperInvariant() + "(" + string.Join(",", m_attributes.Select(a => a.Key + "=" + a.Value)) + ")";
        }
    }
}
