// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVibrationIsolatorType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcVibrationIsolatorType : IfcDiscreteAccessoryType
    {
        public IfcVibrationIsolatorTypeEnum PredefinedType { get; set; }
    }
}
