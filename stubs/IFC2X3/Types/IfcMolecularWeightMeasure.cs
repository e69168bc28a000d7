// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMolecularWeightMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMolecularWeightMeasure : EbInstanceModel.REAL
    {
        public IfcMolecularWeightMeasure() { }
        public IfcMolecularWeightMeasure(double value) : base(value) { }
    }
}
