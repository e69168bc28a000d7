// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSectionModulusMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSectionModulusMeasure : EbInstanceModel.REAL
    {
        public IfcSectionModulusMeasure() { }
        public IfcSectionModulusMeasure(double value) : base(value) { }
    }
}
