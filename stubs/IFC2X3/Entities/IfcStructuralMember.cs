// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralMember entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralMember : IfcStructuralItem
    {
        public List<IfcRelConnectsStructuralElement> ReferencesElement { get; set; } = new List<IfcRelConnectsStructuralElement>();
        public List<IfcRelConnectsStructuralMember> ConnectedBy { get; set; } = new List<IfcRelConnectsStructuralMember>();
    }
}
