// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDocumentInformationRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDocumentInformationRelationship : EbInstanceModel.P21Instance
    {
        public IfcDocumentInformation RelatingDocument { get; set; }
        public List<IfcDocumentInformation> RelatedDocuments { get; set; } = new List<IfcDocumentInformation>();
        public IfcLabel RelationshipType { get; set; }
    }
}
