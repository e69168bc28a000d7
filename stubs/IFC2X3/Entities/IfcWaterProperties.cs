// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWaterProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcWaterProperties : IfcMaterialProperties
    {
        public EbInstanceModel.BOOLEAN IsPotable { get; set; }
        public IfcIonConcentrationMeasure Hardness { get; set; }
        public IfcIonConcentrationMeasure AlkalinityConcentration { get; set; }
        public IfcIonConcentrationMeasure AcidityConcentration { get; set; }
        public IfcNormalisedRatioMeasure ImpuritiesContent { get; set; }
        public IfcPHMeasure PHLevel { get; set; }
        public IfcNormalisedRatioMeasure DissolvedSolidsContent { get; set; }
    }
}
