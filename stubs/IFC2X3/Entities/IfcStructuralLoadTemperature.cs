// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralLoadTemperature entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralLoadTemperature : IfcStructuralLoadStatic
    {
        public IfcThermodynamicTemperatureMeasure DeltaT_Constant { get; set; }
        public IfcThermodynamicTemperatureMeasure DeltaT_Y { get; set; }
        public IfcThermodynamicTemperatureMeasure DeltaT_Z { get; set; }
    }
}
