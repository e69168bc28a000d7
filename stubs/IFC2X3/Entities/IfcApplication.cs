// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcApplication entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcApplication : EbInstanceModel.P21Instance
    {
        public IfcOrganization ApplicationDeveloper { get; set; }
        public IfcLabel Version { get; set; }
        public IfcLabel ApplicationFullName { get; set; }
        public IfcIdentifier ApplicationIdentifier { get; set; }
    }
}
