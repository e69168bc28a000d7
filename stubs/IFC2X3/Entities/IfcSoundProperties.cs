// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSoundProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSoundProperties : IfcPropertySetDefinition
    {
        public IfcBoolean IsAttenuating { get; set; }
        public IfcSoundScaleEnum SoundScale { get; set; }
        public List<IfcSoundValue> SoundValues { get; set; } = new List<IfcSoundValue>();
    }
}
