// Stand-in for the CAD host API: a registered kind of failure (severity, message, resolutions). Ids are
// unique: registering one twice is refused.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailureDefinition
    {
        private static readonly Dictionary<Guid, FailureDefinition> s_registry = new Dictionary<Guid, FailureDefinition>();
        private readonly Dictionary<FailureResolutionType, Tuple<string, Type>> m_resolutions = new Dictionary<FailureResolutionType, Tuple<string, Type>>();

        private FailureDefinition(FailureDefinitionId id, FailureSeverity severity, string messageString)
        {
            Id = id; Severity = severity; DescriptionText = messageString;
        }

        public FailureDefinitionId Id { get; private set; }
        public FailureSeverity Severity { get; private set; }
        public string DescriptionText { get; private set; }

        /// <summary>
        /// Unlike the host, which accepts new failure definitions only while add-ins start up, this
        /// stub registers one at any time and refuses only an id that is already registered.
        /// </summary>
        public static FailureDefinition CreateFailureDefinition(FailureDefinitionId id, FailureSeverity severity, string messageString)
        {
            lock (s_registry)
            {
                if (s_registry.ContainsKey(id.Guid))
                    throw new Autodesk.Revit.Exceptions.ArgumentException("A failure definition with this id is already registered.", "id");
                FailureDefinition d = new FailureDefinition(id, severity, messageString);
                s_registry[id.Guid] = d;
                return d;
            }
        }

        /// <summary>Host-only: looks up a registered definition.</summary>
        public static FailureDefinition GetRegistered(FailureDefinitionId id)
        {
            FailureDefinition d;
            lock (s_registry) return s_registry.TryGetValue(id.Guid, out d) ? d : null;
        }

        public FailureDefinition AddResolutionType(FailureResolutionType type, string caption, Type resolutionClass)
        {
            if (Severity == FailureSeverity.None)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A failure without severity takes no resolutions.");
            m_resolutions[type] = Tuple.Create(caption, resolutionClass);
            return this;
        }

        public bool IsResolutionApplicable(FailureResolutionType type) { return m_resolutions.ContainsKey(type); }
        public string GetResolutionCaption(FailureResolutionType type) { Tuple<string, Type> r; return m_resolutions.TryGetValue(type, out r) ? r.Item1 : null; }
        public FailureDefinitionId GetFailureDefinitionId() { return Id; }
    }
}
