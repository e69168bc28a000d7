// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralItem entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralItem : IfcProduct
    {
        public List<IfcRelConnectsStructuralActivity> AssignedStructuralActivity { get; set; } = new List<IfcRelConnectsStructuralActivity>();
    }
}
