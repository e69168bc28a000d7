// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcModulusOfLinearSubgradeReactionMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcModulusOfLinearSubgradeReactionMeasure : EbInstanceModel.REAL
    {
        public IfcModulusOfLinearSubgradeReactionMeasure() { }
        public IfcModulusOfLinearSubgradeReactionMeasure(double value) : base(value) { }
    }
}
