// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSecondInMinute defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSecondInMinute : EbInstanceModel.REAL
    {
        public IfcSecondInMinute() { }
        public IfcSecondInMinute(double value) : base(value) { }
    }
}
