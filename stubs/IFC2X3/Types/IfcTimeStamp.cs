// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTimeStamp defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTimeStamp : EbInstanceModel.INTEGER
    {
        public IfcTimeStamp() { }
        public IfcTimeStamp(int value) : base(value) { }
    }
}
