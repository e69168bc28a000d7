// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcKinematicViscosityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcKinematicViscosityMeasure : EbInstanceModel.REAL
    {
        public IfcKinematicViscosityMeasure() { }
        public IfcKinematicViscosityMeasure(double value) : base(value) { }
    }
}
