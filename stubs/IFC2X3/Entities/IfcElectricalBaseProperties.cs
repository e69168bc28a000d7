// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricalBaseProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricalBaseProperties : IfcEnergyProperties
    {
        public IfcElectricCurrentEnum ElectricCurrentType { get; set; }
        public IfcElectricVoltageMeasure InputVoltage { get; set; }
        public IfcFrequencyMeasure InputFrequency { get; set; }
        public IfcElectricCurrentMeasure FullLoadCurrent { get; set; }
        public IfcElectricCurrentMeasure MinimumCircuitCurrent { get; set; }
        public IfcPowerMeasure MaximumPowerInput { get; set; }
        public IfcPowerMeasure RatedPowerInput { get; set; }
        public EbInstanceModel.INTEGER InputPhase { get; set; }
    }
}
