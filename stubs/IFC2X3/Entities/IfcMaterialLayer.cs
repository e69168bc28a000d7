// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMaterialLayer entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMaterialLayer : EbInstanceModel.P21Instance
    {
        public IfcMaterial Material { get; set; }
        public IfcPositiveLengthMeasure LayerThickness { get; set; }
        public IfcLogical IsVentilated { get; set; }
    }
}
