// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAsset entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAsset : IfcGroup
    {
        public IfcIdentifier AssetID { get; set; }
        public IfcCostValue OriginalValue { get; set; }
        public IfcCostValue CurrentValue { get; set; }
        public IfcCostValue TotalReplacementCost { get; set; }
        public IfcActorSelect Owner { get; set; }
        public IfcActorSelect User { get; set; }
        public IfcPerson ResponsiblePerson { get; set; }
        public IfcCalendarDate IncorporationDate { get; set; }
        public IfcCostValue DepreciatedValue { get; set; }
    }
}
