// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcModulusOfElasticityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcModulusOfElasticityMeasure : EbInstanceModel.REAL
    {
        public IfcModulusOfElasticityMeasure() { }
        public IfcModulusOfElasticityMeasure(double value) : base(value) { }
    }
}
