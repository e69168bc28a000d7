// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPostalAddress entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPostalAddress : IfcAddress
    {
        public IfcLabel InternalLocation { get; set; }
        public List<IfcLabel> AddressLines { get; set; } = new List<IfcLabel>();
        public IfcLabel PostalBox { get; set; }
        public IfcLabel Town { get; set; }
        public IfcLabel Region { get; set; }
        public IfcLabel PostalCode { get; set; }
        public IfcLabel Country { get; set; }
    }
}
