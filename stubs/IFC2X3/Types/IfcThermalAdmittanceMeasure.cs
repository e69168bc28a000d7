// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalAdmittanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcThermalAdmittanceMeasure : EbInstanceModel.REAL
    {
        public IfcThermalAdmittanceMeasure() { }
        public IfcThermalAdmittanceMeasure(double value) : base(value) { }
    }
}
