// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermodynamicTemperatureMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcThermodynamicTemperatureMeasure : EbInstanceModel.REAL
    {
        public IfcThermodynamicTemperatureMeasure() { }
        public IfcThermodynamicTemperatureMeasure(double value) : base(value) { }
    }
}
