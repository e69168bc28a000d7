// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMaterialList entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMaterialList : EbInstanceModel.P21Instance
    {
        public List<IfcMaterial> Materials { get; set; } = new List<IfcMaterial>();
    }
}
