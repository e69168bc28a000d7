// Stand-in for the CAD host API: a failure an add-in posts to a document (Document.PostFailure), with
// its failing elements and the resolutions offered for it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailureMessage
    {
        private readonly FailureDefinitionId m_id;
        private readonly List<ElementId> m_failingElements = new List<ElementId>();
        private readonly Dictionary<FailureResolutionType, FailureResolution> m_resolutions = new Dictionary<FailureResolutionType, FailureResolution>();

        public FailureMessage(FailureDefinitionId id)
        {
            if (FailureDefinition.GetRegistered(id) == null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The failure definition is not registered.", "id");
            m_id = id;
        }

        public FailureDefinitionId GetFailureDefinitionId() { return m_id; }
        public ICollection<ElementId> GetFailingElements() { return new List<ElementId>(m_failingElements); }

        public FailureMessage SetFailingElements(ICollection<ElementId> idsToReport)
        {
            m_failingElements.Clear();
            m_failingElements.AddRange(idsToReport);
            return this;
        }

        /// <summary>The resolution type must be one the failure definition offers.</summary>
        public FailureMessage AddResolution(FailureResolutionType type, FailureResolution resolution)
        {
            if (!FailureDefinition.GetRegistered(m_id).IsResolutionApplicable(type))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The failure definition does not offer this resolution type.", "type");
            m_resolutions[type] = resolution;
            return this;
        }

        /// <summary>Host-only: the resolution of a type (what the user picks in the warning).</summary>
        public FailureResolution HostGetResolution(FailureResolutionType type)
        {
            FailureResolution r;
            return m_resolutions.TryGetValue(type, out r) ? r : null;
        }
    }
}
