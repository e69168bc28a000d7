// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMeasureValue select; Value holds one of: IfcVolumeMeasure, IfcTimeMeasure, IfcThermodynamicTemperatureMeasure, IfcSolidAngleMeasure, IfcPositiveRatioMeasure, IfcRatioMeasure, IfcPositivePlaneAngleMeasure, IfcPlaneAngleMeasure, IfcParameterValue, IfcNumericMeasure, IfcMassMeasure, IfcPositiveLengthMeasure, IfcLengthMeasure, IfcElectricCurrentMeasure, IfcDescriptiveMeasure, IfcCountMeasure, IfcContextDependentMeasure, IfcAreaMeasure, IfcAmountOfSubstanceMeasure, IfcLuminousIntensityMeasure, IfcNormalisedRatioMeasure, IfcComplexNumber.
namespace IFC2X3
{
    public class IfcMeasureValue : EbInstanceModel.SELECT
    {
        public IfcMeasureValue() { }
        public IfcMeasureValue(object value) : base(value) { }
    }
}
