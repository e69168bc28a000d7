// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSoundPressureMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSoundPressureMeasure : EbInstanceModel.REAL
    {
        public IfcSoundPressureMeasure() { }
        public IfcSoundPressureMeasure(double value) : base(value) { }
    }
}
