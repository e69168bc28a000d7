// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcInventory entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcInventory : IfcGroup
    {
        public IfcInventoryTypeEnum InventoryType { get; set; }
        public IfcActorSelect Jurisdiction { get; set; }
        public List<IfcPerson> ResponsiblePersons { get; set; } = new List<IfcPerson>();
        public IfcCalendarDate LastUpdateDate { get; set; }
        public IfcCostValue CurrentValue { get; set; }
        public IfcCostValue OriginalValue { get; set; }
    }
}
