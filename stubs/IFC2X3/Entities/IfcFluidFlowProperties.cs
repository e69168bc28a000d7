// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFluidFlowProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFluidFlowProperties : IfcPropertySetDefinition
    {
        public IfcPropertySourceEnum PropertySource { get; set; }
        public IfcTimeSeries FlowConditionTimeSeries { get; set; }
        public IfcTimeSeries VelocityTimeSeries { get; set; }
        public IfcTimeSeries FlowrateTimeSeries { get; set; }
        public IfcMaterial Fluid { get; set; }
        public IfcTimeSeries PressureTimeSeries { get; set; }
        public IfcLabel UserDefinedPropertySource { get; set; }
        public IfcThermodynamicTemperatureMeasure TemperatureSingleValue { get; set; }
        public IfcThermodynamicTemperatureMeasure WetBulbTemperatureSingleValue { get; set; }
        public IfcTimeSeries WetBulbTemperatureTimeSeries { get; set; }
        public IfcTimeSeries TemperatureTimeSeries { get; set; }
        public IfcDerivedMeasureValue FlowrateSingleValue { get; set; }
        public IfcPositiveRatioMeasure FlowConditionSingleValue { get; set; }
        public IfcLinearVelocityMeasure VelocitySingleValue { get; set; }
        public IfcPressureMeasure PressureSingleValue { get; set; }
    }
}
