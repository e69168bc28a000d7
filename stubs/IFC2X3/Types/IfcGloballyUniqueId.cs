// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGloballyUniqueId defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGloballyUniqueId : EbInstanceModel.STRING
    {
        public IfcGloballyUniqueId() { }
        public IfcGloballyUniqueId(string value) : base(value) { }
    }
}
