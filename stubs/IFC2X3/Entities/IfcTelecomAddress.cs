// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTelecomAddress entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTelecomAddress : IfcAddress
    {
        public List<IfcLabel> TelephoneNumbers { get; set; } = new List<IfcLabel>();
        public List<IfcLabel> FacsimileNumbers { get; set; } = new List<IfcLabel>();
        public IfcLabel PagerNumber { get; set; }
        public List<IfcLabel> ElectronicMailAddresses { get; set; } = new List<IfcLabel>();
        public IfcLabel WWWHomePageURL { get; set; }
    }
}
