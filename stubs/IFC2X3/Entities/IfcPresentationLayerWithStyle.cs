// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPresentationLayerWithStyle entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPresentationLayerWithStyle : IfcPresentationLayerAssignment
    {
        public EbInstanceModel.LOGICAL LayerOn { get; set; }
        public EbInstanceModel.LOGICAL LayerFrozen { get; set; }
        public EbInstanceModel.LOGICAL LayerBlocked { get; set; }
        public List<IfcPresentationStyleSelect> LayerStyles { get; set; } = new List<IfcPresentationStyleSelect>();
    }
}
