// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcValue select; Value holds one of: IfcVolumeMeasure, IfcTimeMeasure, IfcThermodynamicTemperatureMeasure, IfcPositiveRatioMeasure, IfcPlaneAngleMeasure, IfcParameterValue, IfcMassMeasure, IfcPositiveLengthMeasure, IfcLengthMeasure, IfcCountMeasure, IfcAreaMeasure, IfcNormalisedRatioMeasure, IfcComplexNumber, IfcSimpleValue, IfcPressureMeasure, IfcCompoundPlaneAngleMeasure, IfcForceMeasure, IfcTorqueMeasure, IfcLinearForceMeasure, IfcLinearStiffnessMeasure, IfcModulusOfSubgradeReactionMeasure, IfcMomentOfInertiaMeasure, IfcPlanarForceMeasure, IfcRotationalStiffnessMeasure, IfcLinearMomentMeasure, IfcCurvatureMeasure, IfcMassPerLengthMeasure, IfcModulusOfLinearSubgradeReactionMeasure, IfcModulusOfRotationalSubgradeReactionMeasure, IfcSectionModulusMeasure, IfcWarpingConstantMeasure, IfcWarpingMomentMeasure.
namespace IFC2X3
{
    public class IfcValue : EbInstanceModel.SELECT
    {
        public IfcValue() { }
        public IfcValue(object value) : base(value) { }
    }
}
