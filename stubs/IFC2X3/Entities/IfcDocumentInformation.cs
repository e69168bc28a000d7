// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDocumentInformation entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDocumentInformation : EbInstanceModel.P21Instance
    {
        public IfcIdentifier DocumentId { get; set; }
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public List<IfcDocumentReference> DocumentReferences { get; set; } = new List<IfcDocumentReference>();
        public IfcText Purpose { get; set; }
        public IfcText IntendedUse { get; set; }
        public IfcText Scope { get; set; }
        public IfcLabel Revision { get; set; }
        public IfcActorSelect DocumentOwner { get; set; }
        /// <summary>
        /// IFC2X3 defines an Editors set of actors between DocumentOwner and CreationTime; this
        /// stub has no such property.
        /// </summary>
        public IfcDateAndTime CreationTime { get; set; }
        public IfcDateAndTime LastRevisionTime { get; set; }
        public IfcDocumentElectronicFormat ElectronicFormat { get; set; }
        public IfcCalendarDate ValidFrom { get; set; }
        public IfcCalendarDate ValidUntil { get; set; }
        public IfcDocumentConfidentialityEnum Confidentiality { get; set; }
        public IfcDocumentStatusEnum Status { get; set; }
    }
}
