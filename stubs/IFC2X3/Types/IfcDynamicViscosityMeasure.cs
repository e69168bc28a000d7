// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDynamicViscosityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDynamicViscosityMeasure : EbInstanceModel.REAL
    {
        public IfcDynamicViscosityMeasure() { }
        public IfcDynamicViscosityMeasure(double value) : base(value) { }
    }
}
