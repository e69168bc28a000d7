// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcModulusOfSubgradeReactionMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcModulusOfSubgradeReactionMeasure : EbInstanceModel.REAL
    {
        public IfcModulusOfSubgradeReactionMeasure() { }
        public IfcModulusOfSubgradeReactionMeasure(double value) : base(value) { }
    }
}
