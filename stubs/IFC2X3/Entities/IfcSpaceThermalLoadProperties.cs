// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpaceThermalLoadProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSpaceThermalLoadProperties : IfcPropertySetDefinition
    {
        public IfcPositiveRatioMeasure ApplicableValueRatio { get; set; }
        public IfcThermalLoadSourceEnum ThermalLoadSource { get; set; }
        public IfcPropertySourceEnum PropertySource { get; set; }
        public IfcText SourceDescription { get; set; }
        public IfcPowerMeasure MaximumValue { get; set; }
        public IfcPowerMeasure MinimumValue { get; set; }
        public IfcTimeSeries ThermalLoadTimeSeriesValues { get; set; }
        public IfcLabel UserDefinedThermalLoadSource { get; set; }
        public IfcLabel UserDefinedPropertySource { get; set; }
        public IfcThermalLoadTypeEnum ThermalLoadType { get; set; }
    }
}
