// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAmountOfSubstanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAmountOfSubstanceMeasure : EbInstanceModel.REAL
    {
        public IfcAmountOfSubstanceMeasure() { }
        public IfcAmountOfSubstanceMeasure(double value) : base(value) { }
    }
}
