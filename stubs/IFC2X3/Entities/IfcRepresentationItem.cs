// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRepresentationItem entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRepresentationItem : EbInstanceModel.P21Instance
    {
        public List<IfcPresentationLayerAssignment> LayerAssignments { get; set; } = new List<IfcPresentationLayerAssignment>();
        public List<IfcStyledItem> StyledByItem { get; set; } = new List<IfcStyledItem>();
    }
}
