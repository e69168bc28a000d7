// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcServiceLifeFactor entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcServiceLifeFactor : IfcPropertySetDefinition
    {
        public IfcServiceLifeFactorTypeEnum PredefinedType { get; set; }
        public IfcMeasureValue UpperValue { get; set; }
        public IfcMeasureValue MostUsedValue { get; set; }
        public IfcMeasureValue LowerValue { get; set; }
    }
}
