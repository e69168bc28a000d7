// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMaterialProperties : EbInstanceModel.P21Instance
    {
        public IfcMaterial Material { get; set; }
    }
}
