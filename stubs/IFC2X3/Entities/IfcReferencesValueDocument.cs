// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReferencesValueDocument entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcReferencesValueDocument : EbInstanceModel.P21Instance
    {
        public IfcDocumentSelect ReferencedDocument { get; set; }
        public List<IfcAppliedValue> ReferencingValues { get; set; } = new List<IfcAppliedValue>();
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
    }
}
