// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCovering entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCovering : IfcBuildingElement
    {
        public IfcCoveringTypeEnum PredefinedType { get; set; }
        public List<IfcRelCoversSpaces> CoversSpaces { get; set; } = new List<IfcRelCoversSpaces>();
        public List<IfcRelCoversBldgElements> Covers { get; set; } = new List<IfcRelCoversBldgElements>();
    }
}
