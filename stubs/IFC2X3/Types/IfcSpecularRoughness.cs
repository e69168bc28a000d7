// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpecularRoughness defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSpecularRoughness : EbInstanceModel.REAL
    {
        public IfcSpecularRoughness() { }
        public IfcSpecularRoughness(double value) : base(value) { }
    }
}
