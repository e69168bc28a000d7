// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEnergyProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcEnergyProperties : IfcPropertySetDefinition
    {
        public IfcEnergySequenceEnum EnergySequence { get; set; }
        public IfcLabel UserDefinedEnergySequence { get; set; }
    }
}
