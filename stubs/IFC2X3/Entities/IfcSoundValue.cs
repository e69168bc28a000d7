// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSoundValue entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSoundValue : IfcPropertySetDefinition
    {
        public IfcTimeSeries SoundLevelTimeSeries { get; set; }
        public IfcFrequencyMeasure Frequency { get; set; }
        public IfcDerivedMeasureValue SoundLevelSingleValue { get; set; }
    }
}
