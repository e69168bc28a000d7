// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReal defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcReal : EbInstanceModel.REAL
    {
        public IfcReal() { }
        public IfcReal(double value) : base(value) { }
    }
}
