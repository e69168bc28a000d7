// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObjectPlacement entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcObjectPlacement : EbInstanceModel.P21Instance
    {
        public List<IfcProduct> PlacesObject { get; set; } = new List<IfcProduct>();
        public List<IfcLocalPlacement> ReferencedByPlacements { get; set; } = new List<IfcLocalPlacement>();
    }
}
