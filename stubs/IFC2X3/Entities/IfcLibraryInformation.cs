// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLibraryInformation entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLibraryInformation : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcLabel Version { get; set; }
        public IfcOrganization Publisher { get; set; }
        public IfcCalendarDate VersionDate { get; set; }
        public List<IfcLibraryReference> LibraryReference { get; set; } = new List<IfcLibraryReference>();
    }
}
