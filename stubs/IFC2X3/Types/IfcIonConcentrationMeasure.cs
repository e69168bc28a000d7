// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcIonConcentrationMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcIonConcentrationMeasure : EbInstanceModel.REAL
    {
        public IfcIonConcentrationMeasure() { }
        public IfcIonConcentrationMeasure(double value) : base(value) { }
    }
}
