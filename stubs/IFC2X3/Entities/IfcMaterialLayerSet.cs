// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMaterialLayerSet entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMaterialLayerSet : EbInstanceModel.P21Instance
    {
        public List<IfcMaterialLayer> MaterialLayers { get; set; } = new List<IfcMaterialLayer>();
        public IfcLabel LayerSetName { get; set; }
    }
}
