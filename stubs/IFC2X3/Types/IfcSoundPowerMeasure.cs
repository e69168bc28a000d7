// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSoundPowerMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSoundPowerMeasure : EbInstanceModel.REAL
    {
        public IfcSoundPowerMeasure() { }
        public IfcSoundPowerMeasure(double value) : base(value) { }
    }
}
