// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpecularExponent defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSpecularExponent : EbInstanceModel.REAL
    {
        public IfcSpecularExponent() { }
        public IfcSpecularExponent(double value) : base(value) { }
    }
}
