// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSectionalAreaIntegralMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSectionalAreaIntegralMeasure : EbInstanceModel.REAL
    {
        public IfcSectionalAreaIntegralMeasure() { }
        public IfcSectionalAreaIntegralMeasure(double value) : base(value) { }
    }
}
