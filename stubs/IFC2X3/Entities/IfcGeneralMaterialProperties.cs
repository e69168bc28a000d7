// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGeneralMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGeneralMaterialProperties : IfcMaterialProperties
    {
        public IfcMolecularWeightMeasure MolecularWeight { get; set; }
        public IfcNormalisedRatioMeasure Porosity { get; set; }
        public IfcMassDensityMeasure MassDensity { get; set; }
    }
}
