// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcModulusOfRotationalSubgradeReactionMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcModulusOfRotationalSubgradeReactionMeasure : EbInstanceModel.REAL
    {
        public IfcModulusOfRotationalSubgradeReactionMeasure() { }
        public IfcModulusOfRotationalSubgradeReactionMeasure(double value) : base(value) { }
    }
}
