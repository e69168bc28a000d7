// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcShearModulusMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcShearModulusMeasure : EbInstanceModel.REAL
    {
        public IfcShearModulusMeasure() { }
        public IfcShearModulusMeasure(double value) : base(value) { }
    }
}
