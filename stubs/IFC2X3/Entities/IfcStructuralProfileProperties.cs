// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralProfileProperties entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralProfileProperties : IfcGeneralProfileProperties
    {
        public IfcMomentOfInertiaMeasure TorsionalConstantX { get; set; }
        public IfcMomentOfInertiaMeasure MomentOfInertiaYZ { get; set; }
        public IfcMomentOfInertiaMeasure MomentOfInertiaY { get; set; }
        public IfcMomentOfInertiaMeasure MomentOfInertiaZ { get; set; }
        public IfcWarpingConstantMeasure WarpingConstant { get; set; }
        public IfcLengthMeasure ShearCentreZ { get; set; }
        public IfcLengthMeasure ShearCentreY { get; set; }
        public IfcAreaMeasure ShearDeformationAreaZ { get; set; }
        public IfcAreaMeasure ShearDeformationAreaY { get; set; }
        public IfcSectionModulusMeasure MaximumSectionModulusY { get; set; }
        public IfcSectionModulusMeasure MinimumSectionModulusY { get; set; }
        public IfcSectionModulusMeasure MaximumSectionModulusZ { get; set; }
        public IfcSectionModulusMeasure MinimumSectionModulusZ { get; set; }
        public IfcSectionModulusMeasure TorsionalSectionModulus { get; set; }
        public IfcLengthMeasure CentreOfGravityInX { get; set; }
        public IfcLengthMeasure CentreOfGravityInY { get; set; }
    }
}
